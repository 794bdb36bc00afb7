/*
 * Shows every issued row, read once from the data file when the form is built, with id, name,
 * student and issue date columns and dept left out. The grid is not refreshed while open; Back
 * closes the form and shows the one passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    /// <summary>
    /// The issued books as saved in the data file.
    /// </summary>
    public class ViewIssueBooks : Form
    {
        private DataGridView dataGridView1;
        private Button back1;
        private Container components;
        private Form back;

        public ViewIssueBooks(Form frm)
        {
            InitializeComponent();
            back = frm;
            dataGridView1.DataSource = LibraryData.Load().Tables["issued"].DefaultView.ToTable(false, "id", "name", "student", "issue_date");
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
            // back1
            // 
            this.back1.Location = new Point(35, 30);
            this.back1.Name = "back1";
            this.back1.Size = new Size(75, 23);
            this.back1.TabIndex = 1;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // ViewIssueBooks
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(590, 300);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ViewIssueBooks";
            this.Text = "ViewIssueBooks";
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
    }
}
