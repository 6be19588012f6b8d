/*
 * Edits one partner together with its department address, its contact channel values, a client
 * number and a category, all held in one typed DataSet. The constructor fills the lookup tables
 * and loads the partner and department rows for the given id. The Load handler then creates
 * default rows when none exist. It also copies the email, mobile, honlap and client number values
 * into text edits that, unlike the name and address fields, have no data binding. UpdateAll,
 * reached through AcceptChanges, first recomputes the address columns and saves the partner and
 * department rows so that a partner id is known. It then writes each filled channel, the client
 * number and the category, all inside one SqlTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Custom;
using Cobra.Db;
using Cobra.Conto.Data;
using Cobra.Conto.Common;
using Cobra.Conto.Partner;
using Cobra.Config;
using Cobra.Profile;
using Cobra.Util;
using Cobra.Conto.Standard;
using Cobra.Conto.Link;
using Clicxoft.Util;

namespace Partner
{
  public partial class MiniPartnerDialog : DialogBase
  {
    #region interface

    /// <summary>
    /// Starts as the constructor argument. After a successful UpdateAll it is replaced by the Id
    /// column of the Partner row as it stands after the adapter update, so callers should read it
    /// only after the dialog has saved.
    /// </summary>
    public int PartnerId { get { return mPartnerId; } }
    /// <summary>
    /// Built in the constructor from the "timestamp" column of the loaded Partner row. It stays a
    /// null SqlBinary when no row was loaded, and UpdateAll does not refresh it.
    /// </summary>
    public SqlBinary TimeStamp { get { return mTimeStamp; } }
    /// <summary>
    /// City, Street and ZipCode are read only when Load creates a new department row. A caller must
    /// therefore set them after construction and before the form loads for them to take effect.
    /// </summary>
    public string City { get; set; }
    public string Street { get; set; }
    public string ZipCode { get; set; }
    public string CountryId { get; set; }

    #endregion interface

    /// <summary>
    /// A positive id with no matching row makes Load show a warning and close the dialog. An id of
    /// zero or below with no row makes Load create a new partner instead.
    /// </summary>
    int mPartnerId = 0;
    SqlBinary mTimeStamp = (SqlBinary)(byte[])null;
    /// <summary>
    /// These four fields receive the existing channel and client number values that Load copies
    /// into the unbound text edits.
    /// </summary>
    string email = string.Empty;
    string mobil = string.Empty;
    string homlap = string.Empty;
    string clientno = string.Empty;
    /// <summary>
    /// Supplies the email, phone and home page channel ids and the client number id. Its Load call
    /// in the form's Load handler must come before any of those ids are read.
    /// </summary>
    SettingsValue settingsValue = new SettingsValue();
    /// <summary>
    /// Supplies the character count and the from-beginning flag that OnValidate passes to the
    /// duplicate-name check for a new partner.
    /// </summary>
    Clicxoft.Util.SystemDefaultPartner systemDefaultPartner = new Clicxoft.Util.SystemDefaultPartner();

    public MiniPartnerDialog(int APartnerId)
    {
      // InitializeComponent must run first because it creates the DataSet and the table adapters
      // used below.
      InitializeComponent();
      // This is set before the fills because the PartnerId property used in them returns this
      // field.
      mPartnerId = APartnerId;
      City = string.Empty;
      Street = string.Empty;
      ZipCode = string.Empty;
      CountryId = string.Empty;

      // The base connection setup is called before any table adapter fill in this class.
      base.SetConnection();

      // The payment and price type tables are loaded here because Load's new-partner branch looks
      // up their IsDefault rows.
      this.priceTypeTableAdapter.Fill(miniPartnerDataSet.PriceType);
      this.paymentTableAdapter.Fill(miniPartnerDataSet.Payment);
      this.countryTableAdapter.Fill(miniPartnerDataSet.Country);

      this.partnerTableAdapter.Fill(miniPartnerDataSet.Partner, PartnerId);
      // FillSeat loads the partner's department rows. When it returns none, Load adds a department
      // with Id 1.
      this.departmentTableAdapter.FillSeat(miniPartnerDataSet.Department, PartnerId);

      if (miniPartnerDataSet.Partner.Rows.Count > 0)
      {
        // The row's timestamp column is cast to byte[] with "as", so a DBNull value gives a null
        // array.
        byte[] timestamp = miniPartnerDataSet.Partner.Rows[0]["timestamp"] as byte[];
        mTimeStamp = new SqlBinary(timestamp);
      }
    }

    #region eventek

    private void MiniPartnerDialog_Load(object sender, EventArgs e)
    {
      this.systemDefaultTableAdapter.Fill(miniPartnerDataSet.SystemDefault);
      systemDefaultPartner.Load();

      // The same argument is passed when the category link refills this table, so the two calls
      // must stay in step.
      categoryTableAdapter.Fill(miniPartnerDataSet.Category, 97);
      // This only happens for a positive id that matched no Partner row; a new partner (id zero or
      // below) skips this check.
      if (miniPartnerDataSet.Partner.Rows.Count == 0 && mPartnerId > 0)
      {
        Cobra.Base.CMessageBox.Warning(this, "Hibás belső azonosító");
        this.Close();
      }

      if (miniPartnerDataSet.Partner.Rows.Count > 0)
      {
        // The cast requires the loaded partner's AvatarId to be non-null.
        avatarCategoryTableAdapter.Fill(miniPartnerDataSet.AvatarCategory, (int)miniPartnerDataSet.Partner.Rows[0][miniPartnerDataSet.Partner.AvatarIdColumn]);
      }

      settingsValue.Load();

      // A new partner gets Id -1, an empty name, VAT registration set to true, and the Payment and
      // PriceType ids of the rows whose IsDefault is true. BindingSource.Find returns -1 when no
      // such row exists, so each lookup expects at least one default row.
      if (miniPartnerDataSet.Partner.Count < 1)
      {
        /* Uj partner hozzaadasa */
        MiniPartnerDataSet.PartnerRow newpartner = (MiniPartnerDataSet.PartnerRow)miniPartnerDataSet.Partner.NewRow();

        newpartner.Id = -1;
        newpartner.Name = string.Empty;
        newpartner.PaymentId = ((MiniPartnerDataSet.PaymentRow)((DataRowView)paymentBindingSource[paymentBindingSource.Find("IsDefault", true)]).Row).Id;
        newpartner.PriceTypeId = ((MiniPartnerDataSet.PriceTypeRow)((DataRowView)priceTypeBindingSource[priceTypeBindingSource.Find("IsDefault", true)]).Row).Id;

        newpartner.VatRegistated = true;

        miniPartnerDataSet.Partner.Rows.Add(newpartner);

        // Marking the record as new makes OnValidate run the duplicate-name check before saving.
        base.IsNewRec = true;
        // With exactly one category, the combo keeps its automatic selection. Otherwise it is
        // cleared, so no category is saved unless the user picks one.
        if (miniPartnerDataSet.Category.Rows.Count != 1)
          categoryCombo.SelectedIndex = -1;
      }

      if (miniPartnerDataSet.Department.Count < 1)
      {
        /* Uj telephely hozzaadasa */
        MiniPartnerDataSet.DepartmentRow newseat =
          (MiniPartnerDataSet.DepartmentRow)miniPartnerDataSet.Department.NewRow();

        // For a new partner this copies the -1 placeholder id set above. Id 1 is the department id
        // that the address copy helpers look up and that new channel rows use.
        newseat.PartnerId = (int)miniPartnerDataSet.Partner.Rows[0]["Id"];
        newseat.Id = 1;
        newseat.Name = "Székhely";
        newseat.RealAddrInherited = false;
        newseat.PostAddrInherited = false;
        // With PostAddrReal set to true, UpdateAll copies the real address into the postal columns
        // on save.
        newseat.PostAddrReal = true;
        newseat.LanguageId = SystemProfile.GetValueAsString("Data.Language.Default");
        newseat.PostCountryId = SystemProfile.GetValueAsString("Data.Country.Default");
        newseat.RealCity = this.City;
        newseat.RealStreet = this.Street;
        newseat.RealZip = this.ZipCode;
        newseat.RealCountryId = SystemProfile.GetValueAsString("Data.Country.Default");

        miniPartnerDataSet.Department.Rows.Add(newseat);
      }

      //kapcsolatok
      //email
      this.channelTableAdapter.Fill(miniPartnerDataSet.Channel, settingsValue.EmailChannelId);
      // The Channel table is refilled for each channel kind, and its adapter has ClearBeforeFill
      // set. Rows[0] is therefore the row for the id just queried, and its name plus ":*" becomes
      // the label text.
      if (miniPartnerDataSet.Channel.Rows.Count > 0)
      {
        EmailChannelLabel.Text = (string)miniPartnerDataSet.Channel.Rows[0][miniPartnerDataSet.Channel.NameColumn] + ":*";
      }

      // A stored value is shown only when it is non-empty; otherwise the text edit keeps its
      // designer default.
      this.departmentEmailChannelTableAdapter.Fill(miniPartnerDataSet.DepartmentEmailChannel, PartnerId, settingsValue.EmailChannelId);
      if (miniPartnerDataSet.DepartmentEmailChannel.Rows.Count > 0)
      {
        if (!string.IsNullOrEmpty((string)miniPartnerDataSet.DepartmentEmailChannel.Rows[0][miniPartnerDataSet.DepartmentEmailChannel.ValueColumn]))
        {
          email = (string)miniPartnerDataSet.DepartmentEmailChannel.Rows[0][miniPartnerDataSet.DepartmentEmailChannel.ValueColumn];
          EmailChannelTextEdit.Value = email;
        }
      }

      //mobiltelefon
      this.channelTableAdapter.Fill(miniPartnerDataSet.Channel, settingsValue.PhoneChannelId);
      // This repeats the email steps for the phone channel id, reusing the same Channel table.
      if (miniPartnerDataSet.Channel.Rows.Count > 0)
      {
        SmsChannelLabel.Text = (string)miniPartnerDataSet.Channel.Rows[0][miniPartnerDataSet.Channel.NameColumn] + ":*";
      }

      this.departmentMobilChannelTableAdapter.Fill(miniPartnerDataSet.DepartmentMobilChannel, PartnerId, settingsValue.PhoneChannelId);
      if (miniPartnerDataSet.DepartmentMobilChannel.Rows.Count > 0)
      {
        if (!string.IsNullOrEmpty((string)miniPartnerDataSet.DepartmentMobilChannel.Rows[0][miniPartnerDataSet.DepartmentMobilChannel.ValueColumn]))
        {
          mobil = (string)miniPartnerDataSet.DepartmentMobilChannel.Rows[0][miniPartnerDataSet.DepartmentMobilChannel.ValueColumn];
          SmsChannelTextEdit.Value = mobil;
        }
      }
      //honlap
      this.channelTableAdapter.Fill(miniPartnerDataSet.Channel, settingsValue.HomePageId);
      // This repeats the same steps for the home page channel and the honlap text edit.
      if (miniPartnerDataSet.Channel.Rows.Count > 0)
      {
        honlapLabel.Text = (string)miniPartnerDataSet.Channel.Rows[0][miniPartnerDataSet.Channel.NameColumn] + ":*";
      }

      this.departmentHonlapChannelTableAdapter.Fill(miniPartnerDataSet.DepartmentHonlapChannel, PartnerId, settingsValue.HomePageId);
      if (miniPartnerDataSet.DepartmentHonlapChannel.Rows.Count > 0)
      {
        if (!string.IsNullOrEmpty((string)miniPartnerDataSet.DepartmentHonlapChannel.Rows[0][miniPartnerDataSet.DepartmentHonlapChannel.ValueColumn]))
        {
          homlap = (string)miniPartnerDataSet.DepartmentHonlapChannel.Rows[0][miniPartnerDataSet.DepartmentHonlapChannel.ValueColumn];
          honlapTextEdit.Value = homlap;
        }
      }

      //ügyfélszám
      this.clientNoTableAdapter.Fill(miniPartnerDataSet.ClientNo, settingsValue.ClientNo);
      if (miniPartnerDataSet.ClientNo.Rows.Count > 0)
      {
        string text;
        text = (string)miniPartnerDataSet.ClientNo.Rows[0][miniPartnerDataSet.ClientNo.NameColumn];
        // Long client number names are shortened for the label. For example, a 20-character name
        // becomes its first 14 characters plus ".", and then ":*" is appended, giving 17
        // characters in all.
        if (text.Length > 14)
          text = text.Substring(0, 14) + ".";
        ClientNoLabel.Text = text + ":*";
      }

      // The existing client number value fills ClientNoTextEdit only when it is non-empty,
      // mirroring the channel loads.
      this.partnerClientNoTableAdapter.Fill(miniPartnerDataSet.PartnerClientNo, PartnerId, settingsValue.ClientNo);
      if (miniPartnerDataSet.PartnerClientNo.Rows.Count > 0)
      {
        if (!string.IsNullOrEmpty((string)miniPartnerDataSet.PartnerClientNo.Rows[0][miniPartnerDataSet.PartnerClientNo.ValueColumn]))
        {
          clientno = (string)miniPartnerDataSet.PartnerClientNo.Rows[0][miniPartnerDataSet.PartnerClientNo.ValueColumn];
          ClientNoTextEdit.Value = clientno;
        }
      }
    }

    /// <summary>
    /// For a new record, the name in the Partner row is first checked against existing partners in
    /// a CheckPartnerDialog. If that dialog reports the partner must not be saved, an
    /// InvalidValueException aborts the save. An empty name text edit also throws. Only when both
    /// checks pass does the base validation run.
    /// </summary>
    protected override void OnValidate()
    {
      if (this.IsNewRec == true)
      {
        Clicxoft.Util.CheckPartnerDialog checkPartnerDialog = new Clicxoft.Util.CheckPartnerDialog(miniPartnerDataSet.Partner.Rows[0]["Name"].ToString(), this.systemDefaultPartner.PartnerNameCheckingCharNumbers, this.systemDefaultPartner.PartnerNameCheckingFromBegin);

        checkPartnerDialog.ShowDialog();

        if (checkPartnerDialog.PartnerMustSave == false)
        {
          throw new InvalidValueException("Adatrögzítés megszakítva!");
        }
      }
      if (nameTextEdit.TextLength == 0)
      {
        // Hibaxzenet megjelenitese
        throw new InvalidValueException();
      }
      else
      {
        base.OnValidate();
      }
    }

    /// <summary>
    /// All saving goes through UpdateAll, which either commits every table or rolls everything
    /// back.
    /// </summary>
    protected override void AcceptChanges()
    {
      // Mentes komponensehez:
      UpdateAll();
    }

    protected override void RejectChanges()
    {
      // This reverts every table in the DataSet, which also drops the partner and department rows
      // that Load added.
      this.miniPartnerDataSet.RejectChanges();
    }

    /// <summary>
    /// Each EndEditBinding call pushes pending edits from its binding source into the rows. The
    /// method then returns true unconditionally, so the dialog is always treated as changed.
    /// </summary>
    protected override Boolean HasChanges()
    {
      Developer.EndEditBinding(this.partnerBindingSource);
      Developer.EndEditBinding(this.departmentBindingSource);
      Developer.EndEditBinding(this.avatarCategoryBindingSource);
      Developer.EndEditBinding(this.departmentHonlapChannelBindingSource);
      Developer.EndEditBinding(this.departmentMobilChannelBindingSource);
      Developer.EndEditBinding(this.departmentEmailChannelBindingSource);
      Developer.EndEditBinding(this.clientNoBindingSource);
      return true;
    }

    #endregion eventek

    private void UpdateAll()
    {
      // Every adapter that writes below is given this connection and transaction, so all updates
      // commit or roll back together.
      SqlConnection Conn = this.Connection;

      Conn.Open();
      SqlTransaction trans = Conn.BeginTransaction();

      try
      {
        this.departmentEmailChannelTableAdapter.Connection = Conn;
        this.departmentEmailChannelTableAdapter.Transaction = trans;

        this.departmentMobilChannelTableAdapter.Connection = Conn;
        this.departmentMobilChannelTableAdapter.Transaction = trans;

        this.departmentTableAdapter.Connection = Conn;
        this.departmentTableAdapter.Transaction = trans;

        this.partnerTableAdapter.Connection = Conn;
        this.partnerTableAdapter.Transaction = trans;

        this.avatarCategoryTableAdapter.Connection = Conn;
        this.avatarCategoryTableAdapter.Transaction = trans;

        this.departmentHonlapChannelTableAdapter.Connection = Conn;
        this.departmentHonlapChannelTableAdapter.Transaction = trans;

        this.partnerClientNoTableAdapter.Connection = Conn;
        this.partnerClientNoTableAdapter.Transaction = trans;

        // Only Department rows that were added or modified are processed; deleted and unchanged
        // rows are skipped.
        foreach (DataRow dr in this.miniPartnerDataSet.Department.Rows)
        {
          if ((dr.RowState != DataRowState.Deleted) && (dr.RowState != DataRowState.Unchanged))
          {
            MiniPartnerDataSet.CountryRow country = null;
            string addressFormat = string.Empty;

            /* Ha Telephely es SZEKHELY-el azonos, akkor a SZEKHELY cimeit masoljuk at */
            if ((int)dr["Id"] != 1)
            {
              // Departments other than Id 1 whose inherit flags are set take their addresses from
              // department 1 of the same partner before the address strings are rebuilt.
              MiniPartnerDataSet.DepartmentRow seat = (MiniPartnerDataSet.DepartmentRow)dr;
              if (seat.RealAddrInherited == true)
              {
                CopyRealAddrSzekhelyToTelephely(seat);
                seat.EndEdit();
              }
              // The postal address is inherited only when PostAddrReal is false, because otherwise
              // the postal columns are overwritten from the real address below.
              if (seat.PostAddrInherited == true && seat.PostAddrReal == false)
              {
                CopyPostAddrSzekhelyToTelephely(seat);
                seat.EndEdit();
              }
            }

            string realCountryId = (string)dr["RealCountryId"].ToString();

            country = miniPartnerDataSet.Country.FindById(realCountryId);
            addressFormat = string.Empty;
            if (country != null && !country.IsAddressFormatNull() && !string.IsNullOrEmpty(country.AddressFormat))
              addressFormat = country.AddressFormat;
            else
              addressFormat = "[CITY][NL][STREET][NL][ZIP]";


            // RealAddress is rebuilt as one line from the zip, region, city and street columns.
            // DBNull columns become empty strings through ToString.
            dr["RealAddress"] = PostalAddress.MakeOneLine(dr["RealZip"].ToString(), dr["RealRegion"].ToString(),
              dr["RealCity"].ToString(), dr["RealStreet"].ToString());


            // When PostAddrReal is set, every postal column, including the composed address, is a
            // copy of its real counterpart.
            if ((bool)dr["PostAddrReal"])
            {
              dr["PostCountryId"] = dr["RealCountryId"];
              dr["PostZip"] = dr["RealZip"];
              dr["PostRegion"] = dr["RealRegion"];
              dr["PostCity"] = dr["RealCity"];
              dr["PostStreet"] = dr["RealStreet"];
              dr["PostAddress"] = dr["RealAddress"];
            }
            else
            {
              {
                // The postal address is laid out with the postal country's AddressFormat. The
                // default "[CITY][NL][STREET][NL][ZIP]" is used when the country is not found or
                // its format is null or empty.
                country = miniPartnerDataSet.Country.FindById(dr["PostCountryId"].ToString());
                addressFormat = string.Empty;
                if (country != null && !country.IsAddressFormatNull() && !string.IsNullOrEmpty(country.AddressFormat))
                  addressFormat = country.AddressFormat;
                else
                  addressFormat = "[CITY][NL][STREET][NL][ZIP]";
              }

              dr["PostAddress"] = PostalAddress.Make(addressFormat, dr["PostZip"].ToString(), dr["PostRegion"].ToString(),
                  dr["PostCity"].ToString(), dr["PostStreet"].ToString());
            }
          }
        } //foreach

        // Partner and Department are written first, and mPartnerId is read only afterwards. The
        // client number and channel rows created below therefore receive the Id the Partner row
        // holds after its update.
        partnerTableAdapter.Update(miniPartnerDataSet.Partner);
        departmentTableAdapter.Update(miniPartnerDataSet.Department);
        mPartnerId = (int)miniPartnerDataSet.Partner.Rows[0][miniPartnerDataSet.Partner.IdColumn];

        //ügyfélszám
        if (!ClientNoTextEdit.DataField.IsNull)
        {
          // An existing client number row has its Value replaced; otherwise a new row is added
          // with the configured client number id. This whole block is skipped when the field is
          // null, so clearing the field leaves the stored value in place.
          MiniPartnerDataSet.PartnerClientNoRow apcRow = null;
          if (miniPartnerDataSet.PartnerClientNo.Rows.Count > 0)
          {
            apcRow = (MiniPartnerDataSet.PartnerClientNoRow)miniPartnerDataSet.PartnerClientNo.Rows[0];
            apcRow.Value = (string)ClientNoTextEdit.Value;
          }
          else
          {
            apcRow = miniPartnerDataSet.PartnerClientNo.NewPartnerClientNoRow();
            apcRow.ClientNoId = (int)settingsValue.ClientNo;
            apcRow.PartnerId = mPartnerId;
            apcRow.Value = (string)ClientNoTextEdit.Value;
            miniPartnerDataSet.PartnerClientNo.AddPartnerClientNoRow(apcRow);
          }
          partnerClientNoTableAdapter.Update(miniPartnerDataSet.PartnerClientNo);
        }

        //email
        if (!EmailChannelTextEdit.DataField.IsNull)
        {
          // This is the same update-or-insert pattern for the email channel. New rows are tied to
          // department 1 and the configured email channel id.
          MiniPartnerDataSet.DepartmentEmailChannelRow depRow = null;
          if (miniPartnerDataSet.DepartmentEmailChannel.Rows.Count > 0)
          {
            depRow = (MiniPartnerDataSet.DepartmentEmailChannelRow)miniPartnerDataSet.DepartmentEmailChannel.Rows[0];
            depRow.Value = (string)EmailChannelTextEdit.Value;
          }
          else
          {
            depRow = miniPartnerDataSet.DepartmentEmailChannel.NewDepartmentEmailChannelRow();
            depRow.DepartmentId = 1;
            depRow.ChannelId = (int)settingsValue.EmailChannelId;
            depRow.PartnerId = mPartnerId;
            depRow.Value = (string)EmailChannelTextEdit.Value;
            miniPartnerDataSet.DepartmentEmailChannel.AddDepartmentEmailChannelRow(depRow);
          }
          departmentEmailChannelTableAdapter.Update(miniPartnerDataSet.DepartmentEmailChannel);
        }

        //mobil
        if (!SmsChannelTextEdit.DataField.IsNull)
        {
          // This is the same pattern for the mobile channel, using the configured phone channel
          // id.
          MiniPartnerDataSet.DepartmentMobilChannelRow depRow = null;
          if (miniPartnerDataSet.DepartmentMobilChannel.Rows.Count > 0)
          {
            depRow = (MiniPartnerDataSet.DepartmentMobilChannelRow)miniPartnerDataSet.DepartmentMobilChannel.Rows[0];
            depRow.Value = (string)SmsChannelTextEdit.Value;
          }
          else
          {
            depRow = miniPartnerDataSet.DepartmentMobilChannel.NewDepartmentMobilChannelRow();
            depRow.DepartmentId = 1;
            depRow.ChannelId = (int)settingsValue.PhoneChannelId;
            depRow.PartnerId = mPartnerId;
            depRow.Value = (string)SmsChannelTextEdit.Value;
            miniPartnerDataSet.DepartmentMobilChannel.AddDepartmentMobilChannelRow(depRow);
          }
          departmentMobilChannelTableAdapter.Update(miniPartnerDataSet.DepartmentMobilChannel);
        }

        //honlap
        if (!honlapTextEdit.DataField.IsNull)
        {
          // This is the same pattern for the honlap channel, using the configured home page id.
          MiniPartnerDataSet.DepartmentHonlapChannelRow depRow = null;
          if (miniPartnerDataSet.DepartmentHonlapChannel.Rows.Count > 0)
          {
            depRow = (MiniPartnerDataSet.DepartmentHonlapChannelRow)miniPartnerDataSet.DepartmentHonlapChannel.Rows[0];
            depRow.Value = (string)honlapTextEdit.Value;
          }
          else
          {
            depRow = miniPartnerDataSet.DepartmentHonlapChannel.NewDepartmentHonlapChannelRow();
            depRow.DepartmentId = 1;
            depRow.ChannelId = (int)settingsValue.HomePageId;
            depRow.PartnerId = mPartnerId;
            depRow.Value = (string)honlapTextEdit.Value;
            miniPartnerDataSet.DepartmentHonlapChannel.AddDepartmentHonlapChannelRow(depRow);
          }
          departmentHonlapChannelTableAdapter.Update(miniPartnerDataSet.DepartmentHonlapChannel);
        }

        // A category is saved only when one is selected. A new AvatarCategory row is created from
        // the partner row's AvatarId when none was loaded; otherwise the first loaded row's
        // CategoryId is changed.
        if (categoryCombo.SelectedValue != null)
        {
          if (miniPartnerDataSet.AvatarCategory.Rows.Count == 0)
          {
            MiniPartnerDataSet.AvatarCategoryRow avatarCategoryRow = miniPartnerDataSet.AvatarCategory.NewAvatarCategoryRow();
            avatarCategoryRow.CategoryId = (int)categoryCombo.SelectedValue;
            avatarCategoryRow.AvatarId = (int)miniPartnerDataSet.Partner.Rows[0][miniPartnerDataSet.Partner.AvatarIdColumn];
            miniPartnerDataSet.AvatarCategory.AddAvatarCategoryRow(avatarCategoryRow);
          }
          else
          {
            MiniPartnerDataSet.AvatarCategoryRow avatarCategoryRow = (MiniPartnerDataSet.AvatarCategoryRow)miniPartnerDataSet.AvatarCategory.Rows[0];
            avatarCategoryRow.CategoryId = (int)categoryCombo.SelectedValue;
          }
          avatarCategoryTableAdapter.Update(miniPartnerDataSet.AvatarCategory);
        }
        // The commit is reached only after every adapter update above has succeeded.
        trans.Commit();
      }
      catch (Exception err)
      {
        // Any failure undoes all writes made in this transaction and is then rethrown to the
        // caller.
        trans.Rollback();
        throw err;
      }
      finally
      {
        // The connection is closed on both the success path and the failure path.
        Conn.Close();
      }
    }

    private void CopyRealAddrSzekhelyToTelephely(MiniPartnerDataSet.DepartmentRow telephely)
    {
      // This looks up department 1 of the same partner. If it is missing, the department is left
      // unchanged. Each real address column is copied as-is, and null source columns are written
      // as null.
      MiniPartnerDataSet.DepartmentRow szekhely = miniPartnerDataSet.Department.FindByPartnerIdId(telephely.PartnerId, 1);

      if (szekhely != null)
      {
        telephely.RealCountryId = szekhely.IsRealCountryIdNull() ? null : szekhely.RealCountryId;
        telephely.RealZip = szekhely.IsRealZipNull() ? null : szekhely.RealZip;
        telephely.RealRegion = szekhely.IsRealRegionNull() ? null : szekhely.RealRegion;
        telephely.RealCity = szekhely.IsRealCityNull() ? null : szekhely.RealCity;
        telephely.RealStreet = szekhely.IsRealStreetNull() ? null : szekhely.RealStreet;
      }
    }

    private void CopyPostAddrSzekhelyToTelephely(MiniPartnerDataSet.DepartmentRow telephely)
    {
      // This does the same for the postal columns, again taking department 1 of the same partner
      // as the source.
      MiniPartnerDataSet.DepartmentRow szekhely = miniPartnerDataSet.Department.FindByPartnerIdId(telephely.PartnerId, 1);

      if (szekhely != null)
      {
        telephely.PostCountryId = szekhely.IsPostCountryIdNull() ? null : szekhely.PostCountryId;
        telephely.PostZip = szekhely.IsPostZipNull() ? null : szekhely.PostZip;
        telephely.PostRegion = szekhely.IsPostRegionNull() ? null : szekhely.PostRegion;
        telephely.PostCity = szekhely.IsPostCityNull() ? null : szekhely.PostCity;
        telephely.PostStreet = szekhely.IsPostStreetNull() ? null : szekhely.PostStreet;
      }
    }

    #region torzsadatok

    #region zip

    private void realZipTextEdit_EditLookup(object sender, EventArgs e)
    {
      // The zip browser opens preset to the current country, zip and city. Only an OK result
      // writes its choices back to the three fields.
      Cobra.Conto.Common.ZipBrowserHandler zipHandler = new Cobra.Conto.Common.ZipBrowserHandler();
      zipHandler.ZipCountry = (string)realCountryIdCComboBox.SelectedValue;
      zipHandler.ZipCode = realZipTextEdit.Text;
      zipHandler.ZipName = realCityTextEdit.Text;
      if (zipHandler.ShowDialog(this) == DialogResult.OK)
      {
        realCountryIdCComboBox.SelectedValue = zipHandler.ZipCountry;
        realZipTextEdit.Value = zipHandler.ZipCode;
        realCityTextEdit.Value = zipHandler.ZipName;
      }

    }

    #endregion zip

    #region country

    private void realCountryIdLabel_Click(object sender, EventArgs e)
    {
      // The current country id is captured before the editor opens. After the Country table is
      // refilled, that id is selected again in the combo.
      object value = realCountryIdCComboBox.SelectedValue;

      Cobra.Conto.Standard.CountriesFormHandler countriesHandler = new Cobra.Conto.Standard.CountriesFormHandler();

      if (value is string)
      {
        // The editor is positioned on the current country only when the combo holds a string id.
        countriesHandler.Id = (string)(value as string);
      }

      if (countriesHandler.ShowDialog(this) == DialogResult.OK)
      {
        this.countryTableAdapter.Fill(miniPartnerDataSet.Country);
        if (value as string != null)
        {
          realCountryIdCComboBox.SelectedValue = value;
        }
      }
    }

    #endregion country

    #region category

    private void categiryLinkLabel_Click(object sender, EventArgs e)
    {
      // After the category editor closes with OK, the category list is refilled with the same
      // argument as in Load. The selection is cleared unless exactly one category remains.
      CategoriesFormHandler CategoriesfHandler = new CategoriesFormHandler();
      if (CategoriesfHandler.ShowDialog(this) == DialogResult.OK)
      {
        categoryTableAdapter.Fill(miniPartnerDataSet.Category, 97);
        if (miniPartnerDataSet.Category.Rows.Count != 1)
          categoryCombo.SelectedIndex = -1;
      }
    }

    #endregion category

    #endregion torzsadatok
  }
}
