using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Partner.Properties
{
    /// <summary>Strongly typed access to the images of Resources.resx (blank placeholders).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("Partner.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, Culture);
        }

        internal static Bitmap business_card { get { return Get("business_card"); } }
        internal static Bitmap checked_menuitem { get { return Get("checked_menuitem"); } }
        internal static Bitmap closed_worksheet { get { return Get("closed_worksheet"); } }
        internal static Bitmap closing { get { return Get("closing"); } }
        internal static Bitmap crm { get { return Get("crm"); } }
        internal static Bitmap data_load { get { return Get("data_load"); } }
        internal static Bitmap data_relation { get { return Get("data_relation"); } }
        internal static Bitmap database_add { get { return Get("database_add"); } }
        internal static Bitmap database_import { get { return Get("database_import"); } }
        internal static Bitmap database_test { get { return Get("database_test"); } }
        internal static Bitmap delete { get { return Get("delete"); } }
        internal static Bitmap email_book { get { return Get("email_book"); } }
        internal static Bitmap email_resend { get { return Get("email_resend"); } }
        internal static Bitmap empty { get { return Get("empty"); } }
        internal static Bitmap end_of_program { get { return Get("end_of_program"); } }
        internal static Bitmap gear { get { return Get("gear"); } }
        internal static Bitmap import { get { return Get("import"); } }
        internal static Bitmap info { get { return Get("info"); } }
        internal static Bitmap list_loading { get { return Get("list_loading"); } }
        internal static Bitmap modify_mode { get { return Get("modify_mode"); } }
        internal static Bitmap newsletter { get { return Get("newsletter"); } }
        internal static Bitmap open { get { return Get("open"); } }
        internal static Bitmap open1 { get { return Get("open1"); } }
        internal static Bitmap partner { get { return Get("partner"); } }
        internal static Bitmap partner_edit { get { return Get("partner_edit"); } }
        internal static Bitmap partner_menu { get { return Get("partner_menu"); } }
        internal static Bitmap partner_plus { get { return Get("partner_plus"); } }
        internal static Bitmap rec_next { get { return Get("rec_next"); } }
        internal static Bitmap search { get { return Get("search"); } }
        internal static Bitmap send_mail { get { return Get("send_mail"); } }
        internal static Bitmap send_sms { get { return Get("send_sms"); } }
        internal static Bitmap sms_book { get { return Get("sms_book"); } }
        internal static Bitmap unaccounted { get { return Get("unaccounted"); } }
        internal static Bitmap xxx { get { return Get("xxx"); } }
    }
}
