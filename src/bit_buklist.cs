/*
 * Lists the books whose dept equals code, sorted by id with id, name and author columns, read once
 * from the data file at construction. Search opens search for the same code, hides this form and
 * waits on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    /// <summary>
    /// The books of one department, by the code viewbooks passes (BIT 1 ... 1st Year 6). Search
    /// opens search for the same department; Back shows viewbooks again.
    /// </summary>
    public class bit_buklist : Form
    {
        private DataGridView dataGridView1;
        private Button sear;
        private Button back1;
        private Container components;
        private Form back;
        private int code;

        public bit_buklist(int i, Form frm)
        {
            InitializeComponent();
            code = i;
            back = frm;
            // The filter compares dept with the int code, e.g. 3 gives "dept = 3"; ToTable copies
            // the matching rows into a new table for the grid.
            dataGridView1.DataSource = new DataView(LibraryData.Load().Tables["books"], "dept = " + code, "id", DataViewRowState.CurrentRows).ToTable(false, "id", "name", "author");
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
            this.sear = new Button();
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
            // sear
            // 
            this.sear.Location = new Point(480, 30);
            this.sear.Name = "sear";
            this.sear.Size = new Size(75, 23);
            this.sear.TabIndex = 1;
            this.sear.Text = "Search";
            this.sear.UseVisualStyleBackColor = true;
            this.sear.Click += new EventHandler(this.sear_Click);
            // 
            // back1
            // 
            this.back1.Location = new Point(35, 30);
            this.back1.Name = "back1";
            this.back1.Size = new Size(75, 23);
            this.back1.TabIndex = 2;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // bit_buklist
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(590, 300);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.sear);
            this.Controls.Add(this.dataGridView1);
            this.Name = "bit_buklist";
            this.Text = "bit_buklist";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void sear_Click(object sender, EventArgs e)
        {
            search find = new search(code, this);
            this.Hide();
            find.ShowDialog();
            // Disposed after ShowDialog returns, since closing a modally shown form does not
            // dispose it.
            find.Dispose();
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
    }
}
