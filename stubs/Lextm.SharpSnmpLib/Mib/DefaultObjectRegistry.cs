// Stand-in for the Lextm.SharpSnmpLib library (not served by NuGet here): the MIB registry calls this project makes.
// No MIB compiler: object identifiers keep their numeric form and no module is known.
using System;

namespace Lextm.SharpSnmpLib.Mib
{
    /// <summary>A MIB module that can name its traps.</summary>
    public interface IModule
    {
        string TranslateTrap(int specific);
    }

    /// <summary>The tree of loaded modules; this stand-in loads none.</summary>
    public sealed class ObjectTree
    {
        /// <summary>Always null: no module is loaded.</summary>
        public IModule GetModule(string name)
        {
            return null;
        }
    }

    public sealed class DefaultObjectRegistry
    {
        private DefaultObjectRegistry() { }

        public static DefaultObjectRegistry Instance { get; } = new DefaultObjectRegistry();

        public ObjectTree Tree { get; } = new ObjectTree();

        /// <summary>Accepts the folder without reading it: nothing is compiled.</summary>
        public void CompileFolder(string folder, string pattern)
        {
            if (folder == null) throw new ArgumentNullException(nameof(folder));
        }

        public void Refresh() { }

        /// <summary>The identifier's numeric form, since no MIB names are known.</summary>
        public string GetTextual(ObjectIdentifier id)
        {
            if (id == null) throw new ArgumentNullException(nameof(id));
            return id.ToString();
        }
    }
}
