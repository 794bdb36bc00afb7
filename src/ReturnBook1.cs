/*
 * Shows a Back button and six buttons that each open a ReturnBook dialog with their own number
 * from 1 to 6, passing this form along with the number. Each of those handlers hides this form,
 * shows the dialog modally and disposes it once ShowDialog returns. Back closes this form and
 * shows the form given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    public class ReturnBook1 : Form
    {
        private Button back1;
        private Button bit;
        private Button ee;
        private Button ec;
        private Button civil;
        private Button mech;
        private Button first_year;
        private Container components;
        /// <summary>
        /// The form to show again on Back; only the Form constructor sets it.
        /// </summary>
        private Form back;

        public ReturnBook1(Form frm)
        {
            InitializeComponent();
            back = frm;
        }
        public ReturnBook1()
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
            this.back1 = new Button();
            this.bit = new Button();
            this.ee = new Button();
            this.ec = new Button();
            this.civil = new Button();
            this.mech = new Button();
            this.first_year = new Button();
            this.SuspendLayout();
            // 
            // back1
            // 
            this.back1.Location = new Point(35, 30);
            this.back1.Name = "back1";
            this.back1.Size = new Size(75, 23);
            this.back1.TabIndex = 0;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // bit
            // 
            this.bit.Location = new Point(35, 155);
            this.bit.Name = "bit";
            this.bit.Size = new Size(75, 23);
            this.bit.TabIndex = 1;
            this.bit.Text = "BIT";
            this.bit.UseVisualStyleBackColor = true;
            this.bit.Click += new EventHandler(this.bit_Click);
            // 
            // ee
            // 
            this.ee.Location = new Point(145, 155);
            this.ee.Name = "ee";
            this.ee.Size = new Size(75, 23);
            this.ee.TabIndex = 2;
            this.ee.Text = "EE";
            this.ee.UseVisualStyleBackColor = true;
            this.ee.Click += new EventHandler(this.ee_Click);
            // 
            // ec
            // 
            this.ec.Location = new Point(262, 155);
            this.ec.Name = "ec";
            this.ec.Size = new Size(75, 23);
            this.ec.TabIndex = 3;
            this.ec.Text = "EC";
            this.ec.UseVisualStyleBackColor = true;
            this.ec.Click += new EventHandler(this.ec_Click);
            // 
            // civil
            // 
            this.civil.Location = new Point(384, 155);
            this.civil.Name = "civil";
            this.civil.Size = new Size(75, 23);
            this.civil.TabIndex = 4;
            this.civil.Text = "CIVIL";
            this.civil.UseVisualStyleBackColor = true;
            this.civil.Click += new EventHandler(this.civil_Click);
            // 
            // mech
            // 
            this.mech.Location = new Point(496, 155);
            this.mech.Name = "mech";
            this.mech.Size = new Size(86, 23);
            this.mech.TabIndex = 5;
            this.mech.Text = "MECHANICAL";
            this.mech.UseVisualStyleBackColor = true;
            this.mech.Click += new EventHandler(this.mech_Click);
            // 
            // first_year
            // 
            this.first_year.Location = new Point(627, 155);
            this.first_year.Name = "first_year";
            this.first_year.Size = new Size(75, 23);
            this.first_year.TabIndex = 6;
            this.first_year.Text = "1st Year";
            this.first_year.UseVisualStyleBackColor = true;
            this.first_year.Click += new EventHandler(this.first_year_Click);
            // 
            // ReturnBook1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(750, 336);
            this.Controls.Add(this.first_year);
            this.Controls.Add(this.mech);
            this.Controls.Add(this.civil);
            this.Controls.Add(this.ec);
            this.Controls.Add(this.ee);
            this.Controls.Add(this.bit);
            this.Controls.Add(this.back1);
            this.Name = "ReturnBook1";
            this.Text = "ReturnBook1";
            this.ResumeLayout(false);
        }

        private void bit_Click(object sender, EventArgs e)
        {
            // The BIT button passes 1, and the buttons to its right pass 2 to 6 in order: EE, EC,
            // CIVIL, MECHANICAL, 1st Year.
            ReturnBook b = new ReturnBook(1,this);
            this.Hide();
            // ShowDialog blocks until the dialog closes, so Dispose runs only after the user has
            // left it.
            b.ShowDialog();
            b.Dispose();

        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }

        private void ee_Click(object sender, EventArgs e)
        {
            ReturnBook b = new ReturnBook(2,this);
            this.Hide();
            b.ShowDialog();
            b.Dispose();
        }

        private void ec_Click(object sender, EventArgs e)
        {
            ReturnBook b = new ReturnBook(3,this);
            this.Hide();
            b.ShowDialog();
            b.Dispose();
        }

        private void civil_Click(object sender, EventArgs e)
        {
            ReturnBook b = new ReturnBook(4,this);
            this.Hide();
            b.ShowDialog();
            b.Dispose();
        }

        private void mech_Click(object sender, EventArgs e)
        {
            ReturnBook b = new ReturnBook(5,this);
            this.Hide();
            b.ShowDialog();
            b.Dispose();
        }

        private void first_year_Click(object sender, EventArgs e)
        {
            ReturnBook b = new ReturnBook(6,this);
            this.Hide();
            b.ShowDialog();
            b.Dispose();
        }
    }
}
