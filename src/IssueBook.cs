/*
 * Checks the two text boxes, reloads the data file and looks the book up by its integer id in
 * books. It refuses the book if issued already holds that id; otherwise it appends one issued row
 * copied from the book and saves the whole DataSet back. Back closes this form and shows the form
 * passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    /// <summary>
    /// Issues a book: the book's id, name and dept, the student and today's date go into the table
    /// issued. One copy per book id, so a book already there is refused.
    /// </summary>
    public class IssueBook : Form
    {
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button issue;
        private Button back1;
        private Container components;
        private Form back;

        public IssueBook(Form frm)
        {
            InitializeComponent();
            back = frm;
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.issue = new Button();
            this.back1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(64, 80);
            this.label1.Name = "label1";
            this.label1.Text = "Book ID:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(64, 130);
            this.label2.Name = "label2";
            this.label2.Text = "Student:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(180, 77);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 20);
            this.textBox1.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(180, 127);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(150, 20);
            this.textBox2.TabIndex = 1;
            // 
            // issue
            // 
            this.issue.Location = new Point(180, 190);
            this.issue.Name = "issue";
            this.issue.Size = new Size(75, 23);
            this.issue.TabIndex = 2;
            this.issue.Text = "Issue";
            this.issue.UseVisualStyleBackColor = true;
            this.issue.Click += new EventHandler(this.issue_Click);
            // 
            // back1
            // 
            this.back1.Location = new Point(35, 29);
            this.back1.Name = "back1";
            this.back1.Size = new Size(60, 22);
            this.back1.TabIndex = 3;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // IssueBook
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(428, 260);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.issue);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "IssueBook";
            this.Text = "IssueBook";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void issue_Click(object sender, EventArgs e)
        {
            int id;
            // Whitespace counts as empty, so a student of only spaces is refused before the id is
            // parsed.
            if (textBox1.Text.Trim() == "" || textBox2.Text.Trim() == "")
            {
                MessageBox.Show("Enter the book ID and the student.");
                return;
            }
            if (!int.TryParse(textBox1.Text.Trim(), out id))
            {
                MessageBox.Show("The book ID must be a number.");
                return;
            }
            DataSet ds = LibraryData.Load();
            // The filter is built from the parsed int, so it can only hold a number; e.g. " 201 "
            // becomes "id = 201".
            DataRow[] book = ds.Tables["books"].Select("id = " + id);
            if (book.Length == 0)
            {
                MessageBox.Show("No book has this ID.");
                return;
            }
            // The book must exist before this check runs, so an unknown id gets "No book has this
            // ID." even if issued somehow held it.
            if (ds.Tables["issued"].Select("id = " + id).Length > 0)
            {
                MessageBox.Show("This book is already issued.");
                return;
            }
            // Values go in column order id, name, dept, student, issue date, as the tests'
            // read-back of the row expects; the date carries the day only.
            ds.Tables["issued"].Rows.Add(id, book[0]["name"], book[0]["dept"], textBox2.Text.Trim(), DateTime.Today);
            LibraryData.Save(ds);
            MessageBox.Show("Book issued.");
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
    }
}
