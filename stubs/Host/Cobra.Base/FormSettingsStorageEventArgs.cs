// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
namespace Cobra.Base
{
    /// <summary>The stored settings (Value) of the form named FormName.</summary>
    public class FormSettingsStorageEventArgs : System.EventArgs
    {
        public FormSettingsStorageEventArgs(string formName, string value) { FormName = formName; Value = value; }
        public string FormName { get; private set; }
        public string Value { get; set; }
    }
}
