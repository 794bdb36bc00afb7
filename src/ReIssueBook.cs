/*
 * Looks a book id up in the issued table of a freshly loaded data file and overwrites the issue
 * date of the first matching row with today. It then saves the whole DataSet; Back closes the form
 * and shows the one passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    /// <summary>
    /// Re-issues a book that is out: its row in issued gets today's date.
    /// </summary>
    public class ReIssueBook : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Button reissue;
        private Button back1;
        private Container components;
        private Form back;

        public ReIssueBook(Form frm)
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
            this.textBox1 = new TextBox();
            this.reissue = new Button();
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
            // textBox1
            // 
            this.textBox1.Location = new Point(180, 77);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 20);
            this.textBox1.TabIndex = 0;
            // 
            // reissue
            // 
            this.reissue.Location = new Point(180, 140);
            this.reissue.Name = "reissue";
            this.reissue.Size = new Size(75, 23);
            this.reissue.TabIndex = 1;
            this.reissue.Text = "Re-Issue";
            this.reissue.UseVisualStyleBackColor = true;
            this.reissue.Click += new EventHandler(this.reissue_Click);
            // 
            // back1
            // 
            this.back1.Location = new Point(35, 29);
            this.back1.Name = "back1";
            this.back1.Size = new Size(60, 22);
            this.back1.TabIndex = 2;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // ReIssueBook
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(428, 210);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.reissue);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "ReIssueBook";
            this.Text = "ReIssueBook";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void reissue_Click(object sender, EventArgs e)
        {
            int id;
            if (!int.TryParse(textBox1.Text.Trim(), out id))
            {
                // TryParse fails on empty text too, so the message is chosen by whether the
                // trimmed text is empty: "" gets the prompt to enter an id, "abc" the number
                // message.
                MessageBox.Show(textBox1.Text.Trim() == "" ? "Enter the book ID." : "The book ID must be a number.");
                return;
            }
            DataSet ds = LibraryData.Load();
            DataRow[] rows = ds.Tables["issued"].Select("id = " + id);
            if (rows.Length == 0)
            {
                MessageBox.Show("This book is not issued.");
                return;
            }
            // Only the date changes; a book that is not in issued is refused above rather than
            // issued here.
            rows[0]["issue_date"] = DateTime.Today;
            LibraryData.Save(ds);
            MessageBox.Show("Book re-issued.");
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
    }
}
