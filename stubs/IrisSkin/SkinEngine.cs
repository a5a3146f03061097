// Stand-in for Sunisoft IrisSkin's SkinEngine, a commercial skin engine that no package registry serves.
// It holds the settings that MainForm gives it and applies no skin: the forms keep their own look.
namespace Sunisoft.IrisSkin
{
    using System.ComponentModel;
    using System.IO;

    public class SkinEngine
    {
        public SkinEngine(Component component)
        {
        }

        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }

        public Stream SkinStreamMain { get; set; }
    }
}
