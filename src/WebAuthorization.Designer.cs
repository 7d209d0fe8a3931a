namespace ZenveRa.GUI
{
  partial class WebAuthorization
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebAuthorization));
      this.wbGoogleAuth = new System.Windows.Forms.WebBrowser();
      this.SuspendLayout();
      // 
      // wbGoogleAuth
      // 
      this.wbGoogleAuth.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wbGoogleAuth.Location = new System.Drawing.Point(0, 0);
      this.wbGoogleAuth.MinimumSize = new System.Drawing.Size(20, 20);
      this.wbGoogleAuth.Name = "wbGoogleAuth";
      this.wbGoogleAuth.Size = new System.Drawing.Size(644, 639);
      this.wbGoogleAuth.TabIndex = 0;
      this.wbGoogleAuth.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.WbGoogleAuthNavigated);
      // 
      // WebAuthorization
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(644, 639);
      this.Controls.Add(this.wbGoogleAuth);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WebAuthorization";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Authorization";
      this.ResumeLayout(false);
    }
    #endregion
    private System.Windows.Forms.WebBrowser wbGoogleAuth;
  }
}
