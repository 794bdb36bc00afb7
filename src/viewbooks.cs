/*
 * Offers Back and six buttons that each open a bit_buklist form with a number from 1 to 6, the
 * same numbering ReturnBook1 gives its buttons. Each handler hides this form and runs the list
 * form modally, with this form as its return target. It disposes the list form after ShowDialog
 * returns. Back closes this form and shows the form given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang 
{
    public class viewbooks : Form
    {
        private Button back1;
        private Button bit;
        private Button EE;
        private Button ec;
        private Button civil;
        private Button mech;
        private Button first_year;
        private Container components;
        /// <summary>
        /// Return target for Back, set only by the Form constructor.
        /// </summary>
        private Form back;

        public viewbooks(Form frm)
        {
            InitializeComponent();
            back = frm;
        }
        public viewbooks()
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
            this.EE = new Button();
            this.ec = new Button();
            this.civil = new Button();
            this.mech = new Button();
            this.first_year = new Button();
            this.SuspendLayout();
            // 
            // back1
            // 
            this.back1.Location = new Point(34, 28);
            this.back1.Name = "back1";
            this.back1.Size = new Size(75, 23);
            this.back1.TabIndex = 0;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // bit
            // 
            this.bit.Location = new Point(34, 214);
            this.bit.Name = "bit";
            this.bit.Size = new Size(75, 23);
            this.bit.TabIndex = 1;
            this.bit.Text = "BIT";
            this.bit.UseVisualStyleBackColor = true;
            this.bit.Click += new EventHandler(this.bit_Click);
            // 
            // EE
            // 
            this.EE.Location = new Point(143, 214);
            this.EE.Name = "EE";
            this.EE.Size = new Size(75, 23);
            this.EE.TabIndex = 1;
            this.EE.Text = "EE";
            this.EE.UseVisualStyleBackColor = true;
            this.EE.Click += new EventHandler(this.EE_Click);
            // 
            // ec
            // 
            this.ec.Location = new Point(258, 214);
            this.ec.Name = "ec";
            this.ec.Size = new Size(75, 23);
            this.ec.TabIndex = 1;
            this.ec.Text = "EC";
            this.ec.UseVisualStyleBackColor = true;
            this.ec.Click += new EventHandler(this.ec_Click);
            // 
            // civil
            // 
            this.civil.Location = new Point(378, 214);
            this.civil.Name = "civil";
            this.civil.Size = new Size(75, 23);
            this.civil.TabIndex = 1;
            this.civil.Text = "CIVIL";
            this.civil.UseVisualStyleBackColor = true;
            this.civil.Click += new EventHandler(this.civil_Click);
            // 
            // mech
            // 
            this.mech.Location = new Point(487, 214);
            this.mech.Name = "mech";
            this.mech.Size = new Size(101, 23);
            this.mech.TabIndex = 1;
            this.mech.Text = "MECHANICAL";
            this.mech.UseVisualStyleBackColor = true;
            this.mech.Click += new EventHandler(this.mech_Click);
            // 
            // first_year
            // 
            this.first_year.Location = new Point(615, 214);
            this.first_year.Name = "first_year";
            this.first_year.Size = new Size(75, 23);
            this.first_year.TabIndex = 1;
            this.first_year.Text = "1st Year";
            this.first_year.UseVisualStyleBackColor = true;
            this.first_year.Click += new EventHandler(this.first_year_Click);
            // 
            // viewbooks
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(737, 421);
            this.Controls.Add(this.first_year);
            this.Controls.Add(this.mech);
            this.Controls.Add(this.civil);
            this.Controls.Add(this.ec);
            this.Controls.Add(this.EE);
            this.Controls.Add(this.bit);
            this.Controls.Add(this.back1);
            this.Name = "viewbooks";
            this.Text = "viewbooks";
            this.Load += new EventHandler(this.viewbooks_Load);
            this.ResumeLayout(false);
        }

        private void viewbooks_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// back is set only by the Form constructor. After the parameterless one it is null and
        /// this line throws.
        /// </summary>
        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }

        private void bit_Click(object sender, EventArgs e)
        {
            // bit passes 1, and the buttons to its right pass 2 to 6 in order: EE, EC, CIVIL,
            // MECHANICAL, 1st Year.
            bit_buklist new1 = new bit_buklist(1,this);
            this.Hide();
            // ShowDialog blocks until the list form closes, so Dispose runs only after the user
            // leaves it.
            new1.ShowDialog();
            new1.Dispose();
        }

        private void EE_Click(object sender, EventArgs e)
        {
            bit_buklist new1 = new bit_buklist(2, this);
            this.Hide();
            new1.ShowDialog();
            new1.Dispose();
        }

        private void ec_Click(object sender, EventArgs e)
        {
            bit_buklist new1 = new bit_buklist(3, this);
            this.Hide();
            new1.ShowDialog();
            new1.Dispose();
        }

        private void civil_Click(object sender, EventArgs e)
        {
            bit_buklist new1 = new bit_buklist(4, this);
            this.Hide();
            new1.ShowDialog();
            new1.Dispose();
        }

        /// <summary>
        /// mech is the MECHANICAL button, so it passes code 5.
        /// </summary>
        private void mech_Click(object sender, EventArgs e)
        {
            bit_buklist new1 = new bit_buklist(5, this);
            this.Hide();
            new1.ShowDialog();
            new1.Dispose();
        }

        private void first_year_Click(object sender, EventArgs e)
        {
            // The 1st Year button takes the last number, 6, matching first_year_Click in
            // ReturnBook1.
            bit_buklist new1 = new bit_buklist(6, this);
            this.Hide();
            new1.ShowDialog();
            new1.Dispose();
        }
    }
}
