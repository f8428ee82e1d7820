/*
 * Shows a fixed dialog of three image buttons for choosing a system type. The constructor replaces
 * the designer texts and images with localized strings and images from Files and keeps the passed
 * config. When shown, focus goes to the button matching the saved type. A click stores that
 * button's type in the config, saves it, passes it to VersionPlugIn and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProgrammingTool
{
  public class frmSystemTypeScreen : Form
  {
    private System.ComponentModel.IContainer components;
    private Controls.MtButton btnAlarmView;
    private Controls.MtButton btnGuardian;
    private Controls.MtButton btnVVB;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;

    AppConfig m_Config;

    #region dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSystemTypeScreen));
      this.btnAlarmView = new ProgrammingTool.Controls.MtButton();
      this.btnGuardian = new ProgrammingTool.Controls.MtButton();
      this.btnVVB = new ProgrammingTool.Controls.MtButton();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // btnAlarmView
      // 
      this.btnAlarmView.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
      this.btnAlarmView.BorderMargin = 2;
      this.btnAlarmView.Clicked = false;
      this.btnAlarmView.CornerMargin = 10;
      this.btnAlarmView.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
      this.btnAlarmView.DisabledForeColor = System.Drawing.Color.Empty;
      this.btnAlarmView.Image = global::ProgrammingTool.Properties.Resources.MGW;
      this.btnAlarmView.Location = new System.Drawing.Point(223, 27);
      this.btnAlarmView.MouseClickColor = System.Drawing.Color.Black;
      this.btnAlarmView.Name = "btnAlarmView";
      this.btnAlarmView.Selected = false;
      this.btnAlarmView.SelectedColor = System.Drawing.Color.Black;
      this.btnAlarmView.Size = new System.Drawing.Size(190, 130);
      this.btnAlarmView.TabIndex = 1;
      this.btnAlarmView.Tag = "0";
      this.btnAlarmView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnAlarmView.UseVisualStyleBackColor = true;
      this.btnAlarmView.Click += new System.EventHandler(this.btnSystemType_Click);
      // 
      // btnGuardian
      // 
      this.btnGuardian.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
      this.btnGuardian.BorderMargin = 2;
      this.btnGuardian.Clicked = false;
      this.btnGuardian.CornerMargin = 10;
      this.btnGuardian.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
      this.btnGuardian.DisabledForeColor = System.Drawing.Color.Empty;
      this.btnGuardian.Image = global::ProgrammingTool.Properties.Resources.Guardian;
      this.btnGuardian.Location = new System.Drawing.Point(27, 27);
      this.btnGuardian.MouseClickColor = System.Drawing.Color.Black;
      this.btnGuardian.Name = "btnGuardian";
      this.btnGuardian.Selected = false;
      this.btnGuardian.SelectedColor = System.Drawing.Color.Black;
      this.btnGuardian.Size = new System.Drawing.Size(190, 130);
      this.btnGuardian.TabIndex = 0;
      this.btnGuardian.Tag = "1";
      this.btnGuardian.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnGuardian.UseVisualStyleBackColor = true;
      this.btnGuardian.Click += new System.EventHandler(this.btnSystemType_Click);
      // 
      // btnVVB
      // 
      this.btnVVB.BorderLine = ProgrammingTool.Controls.MtButton.BorderLineStyle.Thin;
      this.btnVVB.BorderMargin = 2;
      this.btnVVB.Clicked = false;
      this.btnVVB.CornerMargin = 10;
      this.btnVVB.CornerStyle = ProgrammingTool.Controls.MtButton.CornersStyle.AllRounded;
      this.btnVVB.DisabledForeColor = System.Drawing.Color.Empty;
      this.btnVVB.Image = global::ProgrammingTool.Properties.Resources.VVB;
      this.btnVVB.Location = new System.Drawing.Point(419, 27);
      this.btnVVB.MouseClickColor = System.Drawing.Color.Black;
      this.btnVVB.Name = "btnVVB";
      this.btnVVB.Selected = false;
      this.btnVVB.SelectedColor = System.Drawing.Color.Black;
      this.btnVVB.Size = new System.Drawing.Size(190, 130);
      this.btnVVB.TabIndex = 2;
      this.btnVVB.Tag = "2";
      this.btnVVB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnVVB.UseVisualStyleBackColor = true;
      this.btnVVB.Click += new System.EventHandler(this.btnSystemType_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(292, 166);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(56, 13);
      this.label1.TabIndex = 5;
      this.label1.Text = "AlarmView";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(98, 166);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(50, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = "Guardian";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(502, 166);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(29, 13);
      this.label3.TabIndex = 5;
      this.label3.Text = "AVR";
      // 
      // frmSystemTypeScreen
      // 
      this.AcceptButton = this.btnVVB;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(638, 208);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnVVB);
      this.Controls.Add(this.btnGuardian);
      this.Controls.Add(this.btnAlarmView);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSystemTypeScreen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Programming Tool - System Type";
      this.Shown += new System.EventHandler(this.frmSystemTypeScreen_Shown);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSystemTypeScreen_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    public frmSystemTypeScreen(AppConfig a_Config)
    {
      // Must run first, since it creates the controls that the next lines relabel and re-image.
      InitializeComponent();

      Text = Strings.Get("Miscellaneous", "Company_Name") + " " +
             Strings.Get("Miscellaneous", "Programming_Tool") + " - " +
             Strings.Get(Name, "System_Type");



      label1.Text = Strings.Get("Miscellaneous", "AlarmView");
      label2.Text = Strings.Get("Miscellaneous", "Guardian");
      label3.Text = Strings.Get("Miscellaneous", "AVR");

      btnAlarmView.Image = Files.getAlarmViewImage();
      btnGuardian.Image = Files.getGuardianImage();
      btnVVB.Image = Files.getAvrImage();

      m_Config = a_Config;

    }


    private void btnSystemType_Click(object sender, EventArgs e)
    {
      // Each button's Tag holds its type number as text ("0", "1" or "2"); a Tag that is not an
      // integer makes int.Parse throw.
      m_Config.SystemType = int.Parse(((Button)sender).Tag.ToString());
      m_Config.Save();

      VersionPlugIn.SystemType.set(VersionPlugIn.SystemTypeSources.ConfigFile, (VersionPlugIn.SystemTypes)m_Config.SystemType);
      DialogResult = DialogResult.OK;
    }


    private void frmSystemTypeScreen_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void frmSystemTypeScreen_Shown(object sender, EventArgs e)
    {
      // A saved value matching none of the cases leaves focus where WinForms puts it.
      switch (m_Config.SystemType)
      {
        case (int)VersionPlugIn.SystemTypes.AlarmView:
          btnAlarmView.Focus();
          break;
        case (int)VersionPlugIn.SystemTypes.Guardian:
          btnGuardian.Focus();
          break;
        case (int)VersionPlugIn.SystemTypes.AVR:
          btnVVB.Focus();
          break;
      }
    }
  }
}
