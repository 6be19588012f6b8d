// Stand-in for the host framework (Cobra.Base): written from the callers in src/.
namespace Cobra.Base
{
    /// <summary>Thrown by OnValidate to stop a save; DialogBase shows its message.</summary>
    public class InvalidValueException : System.Exception
    {
        public const string DefaultText = "Hibás vagy hiányzó adat!";
        public InvalidValueException() : base(DefaultText) { }
        public InvalidValueException(string message) : base(message) { }
    }
}
