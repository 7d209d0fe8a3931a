/*
 * Declares a handler type whose CancelEventArgs lets receivers cancel the action.
 */
using System.ComponentModel;

namespace ZenveRa.GUI
{
  public delegate void JobSetupConfirmation(object sender, CancelEventArgs e);
}
