using System;
using Cobra.Base;

namespace Partner.CustomerService
{
  /// <summary>
  /// Sends one e-mail or SMS template to a partner's e-mail or phone channel and records the sending as an event of the partner.
  /// </summary>
  public class PackageActionForm : DialogBase
  {
    private int avatarId;
    private int partnerId;

    public PackageActionForm(int avatarId, int partnerId)
    {
      this.avatarId = avatarId;
      this.partnerId = partnerId;
      this.Text = "Egyedi küldemény";
    }
  }
}
