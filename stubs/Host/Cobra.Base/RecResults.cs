// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
namespace Cobra.Base
{
    /// <summary>How a record's detail dialog ended.</summary>
    public enum RecResults { OK, Quit, Multi, RecCancel, RecSave, RecNew, RecDelete }
}
