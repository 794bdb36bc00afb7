/*
 * Serves as a menu form with four buttons that each open another form modally, plus a Back button.
 * Every open handler hides this form, passes itself to the new form's constructor, waits in
 * ShowDialog and then disposes that form. Return Book leads to ReturnBook1, which opens numbered
 * return dialogs. Back closes this form and shows the one passed in at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang 
{
    public class issue_book : Form
    {
        private Button issuebook;
        private Button reissue;
        private Button viewissue;
        private Button returnbook;
        private Button back1;
        private Container components;
        /// <summary>
        /// Set only by the Form constructor; Back shows it again.
        /// </summary>
        private Form back;

        public issue_book(Form frm)
        {
            InitializeComponent();
            back = frm;
        }
        public issue_book()
        {
            InitializeComponent();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(issue_book));
            this.issuebook = new Button();
            this.reissue = new Button();
            this.viewissue = new Button();
            this.returnbook = new Button();
            this.back1 = new Button();
            this.SuspendLayout();
            // 
            // issuebook
            // 
            this.issuebook.BackColor = SystemColors.ActiveCaption;
            this.issuebook.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.issuebook.Location = new Point(43, 154);
            this.issuebook.Name = "issuebook";
            this.issuebook.Size = new Size(115, 35);
            this.issuebook.TabIndex = 0;
            this.issuebook.Text = "Issue Book";
            this.issuebook.UseVisualStyleBackColor = false;
            this.issuebook.Click += new EventHandler(this.issuebook_Click);
            // 
            // reissue
            // 
            this.reissue.BackColor = SystemColors.ActiveCaption;
            this.reissue.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.reissue.Location = new Point(211, 154);
            this.reissue.Name = "reissue";
            this.reissue.Size = new Size(131, 39);
            this.reissue.TabIndex = 1;
            this.reissue.Text = "Re-Issue Book";
            this.reissue.UseVisualStyleBackColor = false;
            this.reissue.Click += new EventHandler(this.reissue_Click);
            // 
            // viewissue
            // 
            this.viewissue.BackColor = SystemColors.ActiveCaption;
            this.viewissue.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.viewissue.Location = new Point(386, 154);
            this.viewissue.Name = "viewissue";
            this.viewissue.Size = new Size(162, 39);
            this.viewissue.TabIndex = 2;
            this.viewissue.Text = "View Issued Book";
            this.viewissue.UseVisualStyleBackColor = false;
            this.viewissue.Click += new EventHandler(this.viewissue_Click);
            // 
            // returnbook
            // 
            this.returnbook.BackColor = SystemColors.ActiveCaption;
            this.returnbook.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.returnbook.Location = new Point(587, 154);
            this.returnbook.Name = "returnbook";
            this.returnbook.Size = new Size(114, 39);
            this.returnbook.TabIndex = 3;
            this.returnbook.Text = "Return Book";
            this.returnbook.UseVisualStyleBackColor = false;
            this.returnbook.Click += new EventHandler(this.returnbook_Click);
            // 
            // back1
            // 
            this.back1.BackColor = SystemColors.ActiveCaption;
            this.back1.Location = new Point(43, 49);
            this.back1.Name = "back1";
            this.back1.Size = new Size(75, 23);
            this.back1.TabIndex = 4;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = false;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // issue_book
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(737, 345);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.returnbook);
            this.Controls.Add(this.viewissue);
            this.Controls.Add(this.reissue);
            this.Controls.Add(this.issuebook);
            this.Name = "issue_book";
            this.Text = "issue_book";
            this.Load += new EventHandler(this.issue_book_Load);
            this.ResumeLayout(false);
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void issuebook_Click(object sender, EventArgs e)
        {
            IssueBook new1 = new IssueBook(this);
            this.Hide();
            new1.ShowDialog();
            new1.Dispose();
        }
        private void issue_book_Load(object sender, EventArgs e)
        {
            
        }
        private void reissue_Click(object sender, EventArgs e)
        {
            ReIssueBook re_issue = new ReIssueBook(this);
              this.Hide();
              re_issue.ShowDialog();
              re_issue.Dispose();
        }

        private void returnbook_Click(object sender, EventArgs e)
        {
            // ReturnBook1 keeps this form as its Back target, so this form is shown again when the
            // user leaves the department buttons.
            ReturnBook1 ret = new ReturnBook1(this);
            this.Hide();
            ret.ShowDialog();
            ret.Dispose();
        }

        private void viewissue_Click(object sender, EventArgs e)
        {
            ViewIssueBooks vconst = new ViewIssueBooks(this);
            this.Hide();
            vconst.ShowDialog();
            vconst.Dispose();
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
        

    }
}
