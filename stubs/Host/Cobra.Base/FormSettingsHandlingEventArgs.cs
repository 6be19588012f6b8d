// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
namespace Cobra.Base
{
    /// <summary>The form's settings as XML: read by ApplyFormSetting, written by MakeFormSetting.</summary>
    public class FormSettingsHandlingEventArgs : System.EventArgs
    {
        public string Settings { get; set; }
    }
}
