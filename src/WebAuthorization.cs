/*
 * Shows an embedded browser at the given URL and checks the page title after each navigation. A
 * success title ends the dialog with OK and stores the token. A denial title ends it with Cancel.
 * Any other title leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenveRa.GUI
{
  public partial class WebAuthorization : XtraForm
  {
    #region Construction

    public WebAuthorization(string url)
    {
      InitializeComponent();
      wbGoogleAuth.Navigate(url);
    }

    #endregion

    #region Events

    #region WbGoogleAuthNavigated

    private void WbGoogleAuthNavigated(object sender, WebBrowserNavigatedEventArgs e)
    {
      if (wbGoogleAuth.DocumentTitle.StartsWith("Success code="))
      {
        // The prefix is 13 characters, so a title of "Success code=abc" yields "abc".
        AuthorizationToken = wbGoogleAuth.DocumentTitle.Substring(13);
        DialogResult = DialogResult.OK;
      }
      else if(wbGoogleAuth.DocumentTitle.StartsWith("Denied error=access_denied"))
      {
        DialogResult = DialogResult.Cancel;
      }
    }

    #endregion

    #endregion

    #region Properties

    #region AuthorizationToken

    public string AuthorizationToken
    {
      get;
      private set;
    }

    #endregion

    #endregion
  }
}
