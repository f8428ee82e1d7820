/*
 * Provides a borderless, parent-centred base form and a nested helper that keeps per-control
 * display texts in an XML file. The helper loads that file once into a static DataSet shared by
 * all instances, or builds an empty Controls table when the file is absent. Lookups use
 * "FormName.ControlName" keys and return the stored text, or add the given default as a new row.
 * loadControls walks a control tree and applies these texts to buttons and labels.
 */
using System;
using System.Windows.Forms;

namespace ProgrammingTool.Controls
{
	/// <summary>
	/// Summary description for BaseForm.
	/// </summary>
	public class MtBaseForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MtBaseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private class TextsFile {
			const string filename = "apptext.xml";
			private static System.Data.DataSet m_DataSet;
			private bool m_DataSetChanged;

			public TextsFile() {
				//
				// if dataset is null, open dataset
				//
				if (m_DataSet == null) {
					m_DataSet = new System.Data.DataSet("Texts");
					if (!System.IO.File.Exists(filename)) {
						// Create new dataset
						System.Data.DataTable controls = new System.Data.DataTable("Controls");
						System.Data.DataColumn ControlName = new System.Data.DataColumn("ControlName");
						System.Data.DataColumn Text        = new System.Data.DataColumn("Text");
						controls.Columns.Add(ControlName);
						controls.Columns.Add(Text);
						m_DataSet.Tables.Add(controls);
						// The changed flag belongs to each instance while the DataSet is shared,
						// so only an instance that built the table or added rows saves the file
						// when it is finalized.
						m_DataSetChanged = true;
					} else {
						// Open existing file
						System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
						m_DataSet.ReadXml(fs);
						fs.Close();
					}
				}
			}

			~TextsFile() {
				if (m_DataSetChanged) {
					System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
					m_DataSet.WriteXml(fs);
					fs.Close();
				}
			}

			public string getText(string a_FormName, string a_ControlName, string a_DefaultValue) {
				if (m_DataSet != null) {
					System.Data.DataTable controls = m_DataSet.Tables["Controls"];
					// Quotes are doubled for the Select filter syntax, so control O'k on form Main
					// becomes the key Main.O''k.
					string key = (a_FormName + "." + a_ControlName).Replace("'", "''");
					System.Data.DataRow[] rows = controls.Select("ControlName='" + key + "'");
					if (rows.Length > 0) {
						return rows[0]["Text"].ToString();
					} else {
						System.Data.DataRow newrow = controls.NewRow();
						// The row stores the unescaped key.
						newrow["ControlName"] = a_FormName + "." + a_ControlName;
						newrow["Text"]        = a_DefaultValue;
						controls.Rows.Add(newrow);
						m_DataSet.AcceptChanges();
						m_DataSetChanged = true;
					}
				}
				return a_DefaultValue;
			}
		}

		private void loadControls(ref TextsFile a_Texts, Control a_Ctrl) {
			// Only Button and Label texts are replaced, but the loop below recurses into every
			// child, so buttons inside panels are also reached.
			if (a_Ctrl is Button || a_Ctrl is Label) {
				a_Ctrl.Text = a_Texts.getText(Name, a_Ctrl.Name, a_Ctrl.Text);
			}
			for (int i = 0; i < a_Ctrl.Controls.Count; i++) {
				Control c = a_Ctrl.Controls[i];
				loadControls(ref a_Texts, c);
			}
		}

		private void BaseForm_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(366, 309);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "BaseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "BaseForm";
			this.Load += new System.EventHandler(this.BaseForm_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
