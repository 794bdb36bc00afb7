/*
 * Main menu that hands control to child forms. Each handler builds the child with this form as its
 * back target, hides this form, blocks in ShowDialog until the child closes, and then disposes the
 * child.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    /// <summary>
    /// Main menu. Each button hides this form and opens its child modally; the child's Back shows
    /// this form again. Closing it ends the program.
    /// </summary>
    public class Form1 : Form
    {
        private Button viewbook;
        private Button issue;
        private Container components;

        public Form1()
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
            this.viewbook = new Button();
            this.issue = new Button();
            this.SuspendLayout();
            // 
            // viewbook
            // 
            this.viewbook.Location = new Point(60, 80);
            this.viewbook.Name = "viewbook";
            this.viewbook.Size = new Size(130, 35);
            this.viewbook.TabIndex = 0;
            this.viewbook.Text = "View Books";
            this.viewbook.UseVisualStyleBackColor = true;
            this.viewbook.Click += new EventHandler(this.viewbook_Click);
            // 
            // issue
            // 
            this.issue.Location = new Point(240, 80);
            this.issue.Name = "issue";
            this.issue.Size = new Size(130, 35);
            this.issue.TabIndex = 1;
            this.issue.Text = "Issue / Return";
            this.issue.UseVisualStyleBackColor = true;
            this.issue.Click += new EventHandler(this.issue_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 200);
            this.Controls.Add(this.issue);
            this.Controls.Add(this.viewbook);
            this.Name = "Form1";
            this.Text = "Library";
            this.ResumeLayout(false);
        }

        private void viewbook_Click(object sender, EventArgs e)
        {
            viewbooks view = new viewbooks(this);
            this.Hide();
            view.ShowDialog();
            // Disposed only after ShowDialog returns, because a form closed from a modal call is
            // hidden rather than disposed.
            view.Dispose();
        }

        private void issue_Click(object sender, EventArgs e)
        {
            issue_book issue1 = new issue_book(this);
            this.Hide();
            issue1.ShowDialog();
            issue1.Dispose();
        }
    }
}
