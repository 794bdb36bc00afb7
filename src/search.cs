/*
 * Searches one department's books, either by exact id or by part of the name. The department is
 * the number given to the constructor. sear_Click reads the chosen radio button and its text box,
 * checks the input, and filters the books table to that department sorted by id. It then lists
 * every match in a message box. Back closes the form and shows the form passed in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace library_mang
{
    public partial class search : Form
    {
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button sear;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button back1;
        private Container components;
        private Form back;
        /// <summary>
        /// Department number matched against the dept column in sear_Click; it stays 0 after the
        /// parameterless constructor.
        /// </summary>
        private int code;

        public search(int i,Form frm)
        {
            InitializeComponent();
            code = i;
            back = frm;
        }
        public search()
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
            this.label1 = new Label();
            this.sear = new Button();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.back1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(183, 120);
            this.label1.Name = "label1";
            this.label1.Size = new Size(23, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "OR";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // sear
            // 
            this.sear.Location = new Point(186, 222);
            this.sear.Name = "sear";
            this.sear.Size = new Size(75, 23);
            this.sear.TabIndex = 5;
            this.sear.Text = "Search";
            this.sear.UseVisualStyleBackColor = true;
            this.sear.Click += new EventHandler(this.sear_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(281, 73);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 20);
            this.textBox1.TabIndex = 6;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(281, 157);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 20);
            this.textBox2.TabIndex = 6;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(64, 75);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(112, 17);
            this.radioButton1.TabIndex = 7;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Enter the book ID:";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(64, 160);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(130, 17);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Enter the Book Name:";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // back1
            // 
            this.back1.Location = new Point(35, 29);
            this.back1.Name = "back1";
            this.back1.Size = new Size(60, 22);
            this.back1.TabIndex = 9;
            this.back1.Text = "Back";
            this.back1.UseVisualStyleBackColor = true;
            this.back1.Click += new EventHandler(this.back1_Click);
            // 
            // search
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(428, 292);
            this.Controls.Add(this.back1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.sear);
            this.Controls.Add(this.label1);
            this.Name = "search";
            this.Text = "search";
            this.Load += new EventHandler(this.search_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void book_name_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e) {
        }

        private void search_Load(object sender, EventArgs e)
        {
           
        }

        private void id_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Finds the books of department code whose id is the number in textBox1 (radioButton1) or
        /// whose name holds the text of textBox2 in any case (radioButton2). The text is compared
        /// here, never put into the filter.
        /// </summary>
        private void sear_Click(object sender, EventArgs e)
        {
            int id = 0;
            // The text is chosen before the radio check below; when neither button is set it reads
            // textBox2, but that check returns first.
            string text = (radioButton1.Checked ? textBox1.Text : textBox2.Text).Trim();
            if (!radioButton1.Checked && !radioButton2.Checked)
            {
                MessageBox.Show("Choose to search by book ID or by book name.");
                return;
            }
            // For example, an empty text shows the enter prompt, and the ID "12a" fails TryParse
            // and shows the number message; otherwise id keeps the parsed value.
            if (text == "" || (radioButton1.Checked && !int.TryParse(text, out id)))
            {
                MessageBox.Show(text == "" ? "Enter what to search for." : "The book ID must be a number.");
                return;
            }
            string found = "";
            // code is an int, so the filter is a plain number such as dept = 3, and rows come back
            // ordered by id.
            foreach (DataRow row in LibraryData.Load().Tables["books"].Select("dept = " + code, "id"))
            {
                // The cast needs the id column to hold int values. By name, "data" matches
                // "Database Systems" because case is ignored.
                if (radioButton1.Checked ? (int)row["id"] == id : row["name"].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Each match adds one line of id, name and author, so an empty result means
                    // nothing matched.
                    found += row["id"] + "  " + row["name"] + "  " + row["author"] + "\n";
                }
            }
            MessageBox.Show(found == "" ? "No book found." : found);
        }

        private void back1_Click(object sender, EventArgs e)
        {
            this.Close();
            back.Show();
        }
     
    }
}
