// Stand-in for the host framework: the licence information. No licence file is valid here, so it
// always refuses: the program runs in demo mode and every licensed feature stays gated.
namespace ClicXoftLicence.Licence
{
    public class LicenceInformation
    {
        public int ProgramId { get; set; }
        public int ProductId { get; private set; }
        public bool IsDemo { get; private set; }
        public bool IsCostumeerService { get { return false; } }
        public bool IsAttachArchive { get { return false; } }

        /// <summary>Reads the licence: there is no valid licence file, so the result is always demo mode.</summary>
        public void Loaded()
        {
            ProductId = 0;
            IsDemo = true;
        }
    }
}
