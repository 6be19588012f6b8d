// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
namespace Cobra.Base
{
    public delegate void FormSettingsHandlingEventHandler(BaseForm sender, FormSettingsHandlingEventArgs args);
}
