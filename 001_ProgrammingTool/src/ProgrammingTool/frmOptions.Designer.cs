namespace ProgrammingTool
{
    partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSystemOptions = new System.Windows.Forms.GroupBox();
            this.cbSystemOption1 = new System.Windows.Forms.CheckBox();
            this.cbSystemOption2 = new System.Windows.Forms.CheckBox();
            this.cbSystemOption3 = new System.Windows.Forms.CheckBox();
            this.gbUserContacts = new System.Windows.Forms.GroupBox();
            this.cbUserContact1 = new System.Windows.Forms.CheckBox();
            this.cbUserContact2 = new System.Windows.Forms.CheckBox();
            this.cbUserContact3 = new System.Windows.Forms.CheckBox();
            this.cbUserContact4 = new System.Windows.Forms.CheckBox();
            this.btnSetOptions = new System.Windows.Forms.Button();
            this.gbSystemOptions.SuspendLayout();
            this.gbUserContacts.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSystemOptions
            // 
            this.gbSystemOptions.Controls.Add(this.cbSystemOption1);
            this.gbSystemOptions.Controls.Add(this.cbSystemOption2);
            this.gbSystemOptions.Controls.Add(this.cbSystemOption3);
            this.gbSystemOptions.Location = new System.Drawing.Point(26, 17);
            this.gbSystemOptions.Name = "gbSystemOptions";
            this.gbSystemOptions.Size = new System.Drawing.Size(300, 110);
            this.gbSystemOptions.TabIndex = 0;
            this.gbSystemOptions.TabStop = false;
            this.gbSystemOptions.Text = "System Options";
            // 
            // cbSystemOption1
            // 
            this.cbSystemOption1.AutoSize = true;
            this.cbSystemOption1.Location = new System.Drawing.Point(15, 24);
            this.cbSystemOption1.Name = "cbSystemOption1";
            this.cbSystemOption1.TabIndex = 0;
            this.cbSystemOption1.Text = "System Option 1";
            this.cbSystemOption1.UseVisualStyleBackColor = true;
            // 
            // cbSystemOption2
            // 
            this.cbSystemOption2.AutoSize = true;
            this.cbSystemOption2.Location = new System.Drawing.Point(15, 49);
            this.cbSystemOption2.Name = "cbSystemOption2";
            this.cbSystemOption2.TabIndex = 1;
            this.cbSystemOption2.Text = "System Option 2";
            this.cbSystemOption2.UseVisualStyleBackColor = true;
            // 
            // cbSystemOption3
            // 
            this.cbSystemOption3.AutoSize = true;
            this.cbSystemOption3.Location = new System.Drawing.Point(15, 74);
            this.cbSystemOption3.Name = "cbSystemOption3";
            this.cbSystemOption3.TabIndex = 2;
            this.cbSystemOption3.Text = "System Option 3";
            this.cbSystemOption3.UseVisualStyleBackColor = true;
            // 
            // gbUserContacts
            // 
            this.gbUserContacts.Controls.Add(this.cbUserContact1);
            this.gbUserContacts.Controls.Add(this.cbUserContact2);
            this.gbUserContacts.Controls.Add(this.cbUserContact3);
            this.gbUserContacts.Controls.Add(this.cbUserContact4);
            this.gbUserContacts.Location = new System.Drawing.Point(26, 137);
            this.gbUserContacts.Name = "gbUserContacts";
            this.gbUserContacts.Size = new System.Drawing.Size(300, 135);
            this.gbUserContacts.TabIndex = 1;
            this.gbUserContacts.TabStop = false;
            this.gbUserContacts.Text = "User Contacts";
            // 
            // cbUserContact1
            // 
            this.cbUserContact1.AutoSize = true;
            this.cbUserContact1.Location = new System.Drawing.Point(15, 24);
            this.cbUserContact1.Name = "cbUserContact1";
            this.cbUserContact1.TabIndex = 0;
            this.cbUserContact1.Text = "User Contact 1";
            this.cbUserContact1.UseVisualStyleBackColor = true;
            // 
            // cbUserContact2
            // 
            this.cbUserContact2.AutoSize = true;
            this.cbUserContact2.Location = new System.Drawing.Point(15, 49);
            this.cbUserContact2.Name = "cbUserContact2";
            this.cbUserContact2.TabIndex = 1;
            this.cbUserContact2.Text = "User Contact 2";
            this.cbUserContact2.UseVisualStyleBackColor = true;
            // 
            // cbUserContact3
            // 
            this.cbUserContact3.AutoSize = true;
            this.cbUserContact3.Location = new System.Drawing.Point(15, 74);
            this.cbUserContact3.Name = "cbUserContact3";
            this.cbUserContact3.TabIndex = 2;
            this.cbUserContact3.Text = "User Contact 3";
            this.cbUserContact3.UseVisualStyleBackColor = true;
            // 
            // cbUserContact4
            // 
            this.cbUserContact4.AutoSize = true;
            this.cbUserContact4.Location = new System.Drawing.Point(15, 99);
            this.cbUserContact4.Name = "cbUserContact4";
            this.cbUserContact4.TabIndex = 3;
            this.cbUserContact4.Text = "User Contact 4";
            this.cbUserContact4.UseVisualStyleBackColor = true;
            // 
            // btnSetOptions
            // 
            this.btnSetOptions.Location = new System.Drawing.Point(251, 282);
            this.btnSetOptions.Name = "btnSetOptions";
            this.btnSetOptions.Size = new System.Drawing.Size(75, 23);
            this.btnSetOptions.TabIndex = 2;
            this.btnSetOptions.Text = "Set";
            this.btnSetOptions.UseVisualStyleBackColor = true;
            this.btnSetOptions.Click += new System.EventHandler(this.btnSetOptions_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(878, 628);
            this.Controls.Add(this.gbSystemOptions);
            this.Controls.Add(this.gbUserContacts);
            this.Controls.Add(this.btnSetOptions);
            this.Name = "frmOptions";
            this.gbSystemOptions.ResumeLayout(false);
            this.gbSystemOptions.PerformLayout();
            this.gbUserContacts.ResumeLayout(false);
            this.gbUserContacts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSystemOptions;
        private System.Windows.Forms.CheckBox cbSystemOption1;
        private System.Windows.Forms.CheckBox cbSystemOption2;
        private System.Windows.Forms.CheckBox cbSystemOption3;
        private System.Windows.Forms.GroupBox gbUserContacts;
        private System.Windows.Forms.CheckBox cbUserContact1;
        private System.Windows.Forms.CheckBox cbUserContact2;
        private System.Windows.Forms.CheckBox cbUserContact3;
        private System.Windows.Forms.CheckBox cbUserContact4;
        private System.Windows.Forms.Button btnSetOptions;
    }
}
