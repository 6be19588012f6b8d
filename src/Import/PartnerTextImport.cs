using System;
using Cobra.Base;

namespace Partner.Import
{
  /// <summary>
  /// Imports partners from a delimited text file, one partner per line (name, zip, city, street, e-mail, phone).
  /// </summary>
  public class PartnerTextImport : DialogBase
  {
    public PartnerTextImport()
    {
      this.Text = "Partner import (text)";
    }
  }
}
