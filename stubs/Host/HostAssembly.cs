// Stand-in for the host framework (Cobra.*, Clicxoft.*, ClicXoftLicence.*, SmsSender): one assembly, see README.
using System.Reflection;

[assembly: AssemblyTitle("Host")]
