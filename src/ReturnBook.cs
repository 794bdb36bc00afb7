/*
 * Lists the issued books of department code and returns one by id. The grid and the return both
 * read the data file afresh, and ShowIssued runs again after each save so the grid matches the
 * file. Back closes this form and shows the one passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    /// <summary>
    /// The issued books of one department, by the code ReturnBook1 passes. Return deletes the
    /// book's row from issued; Back shows ReturnBook1 again.
    /// </summary>
    public class ReturnBook : Form
    {
        private DataGridView dataGridView1;
        private Label label1;
        private TextBox textBox1;
        private Button returnbook;
        private Button back1;
        private Container components;
        private Form back;
        private int code;

        public ReturnBook(int i, Form frm)
        {
            InitializeComponent();
            code = i;
            back = frm;
            ShowIssued();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.returnbook = new Button();
            this.back1 = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new Point(35, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(520, 200);
            this.dataGridView1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(35, 295);
            this.label1.Name = "label1";
            this.label1.Text = "Book ID:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(140, 292);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 20);
            this.textBox1.TabIndex = 1;
            // 
            // returnbook
            // 
            this.returnbook.Location = new Point(320, 290);
            this.returnbook.Name = "returnbook";
            this.returnbook.Size = new Size(75, 23);
            this.returnbook.TabIndex = 2;
            this.returnbook.Text = "Return";
            this.returnbook.UseVisualStyleBackColor = true;
            this.returnbook.Click += new EventHandler(this.returnbook_Click);
            // 
            // back1
            // 
            this.back1.Location = new Point(35, 30);
            this.back1.Name = "back1";
            this.back1.Size = new Size(75, 23);
            this.back1.TabIndex = 3;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // ReturnBook
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(590, 340);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.returnbook);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ReturnBook";
            this.Text = "ReturnBook";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ShowIssued()
        {
            // Keeps the issued rows whose dept equals code, sorts them by id and copies out four
            // columns, leaving dept out of the grid.
            dataGridView1.DataSource = new DataView(LibraryData.Load().Tables["issued"], "dept = " + code, "id", DataViewRowState.CurrentRows).ToTable(false, "id", "name", "student", "issue_date");
        }

        private void returnbook_Click(object sender, EventArgs e)
        {
            int id;
            if (!int.TryParse(textBox1.Text.Trim(), out id))
            {
                MessageBox.Show(textBox1.Text.Trim() == "" ? "Enter the book ID." : "The book ID must be a number.");
                return;
            }
            DataSet ds = LibraryData.Load();
            // Matching on dept as well refuses a book issued under another department; e.g. id 101
            // with dept 1 is not found when code is 3.
            DataRow[] rows = ds.Tables["issued"].Select("id = " + id + " AND dept = " + code);
            if (rows.Length == 0)
            {
                MessageBox.Show("This book is not issued in this department.");
                return;
            }
            // Delete only marks the row; WriteXml without a DiffGram writes current rows, so the
            // saved file loses it.
            rows[0].Delete();
            LibraryData.Save(ds);
            ShowIssued();
            MessageBox.Show("Book returned.");
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
    }
}
