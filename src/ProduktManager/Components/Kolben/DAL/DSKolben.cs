/*
 * Each partial class below adds an explicit IAdapterHelper implementation to one table adapter of
 * DSKolben, handing out that adapter's OleDbDataAdapter. The explicit form keeps the member off
 * the adapter's own surface: code reaches it only after casting the adapter to IAdapterHelper. The
 * eleven blocks are identical apart from the class name. An adapter that lacks such a block is not
 * reachable through IAdapterHelper, so a table added to DSKolben needs its own block here.
 */
using System.Data.OleDb;
using obverel.brilator.ProduktManager.DAL;

namespace obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters
{
    // TableAdapterManager2 switches the Decimal parameters of these adapters to Double through
    // IAdapterHelper; the generated Adapter property is not public, so it is exposed here.

    public partial class KOKolbenTableAdapter : IAdapterHelper
    {
        /// <summary>
        /// Returns the adapter's own OleDbDataAdapter, so changes made through the interface act on
        /// the commands this adapter runs.
        /// </summary>
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOZylinderTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOKolbenZylinderTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOKolbenMotorTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOKolbenUebermassTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOUebermassTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOMotorTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class KOFahrzeugTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class QAPPKOMotorenTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class QAPPKOMotorenKolbenTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class QAPPKOKolbenUebermassTableAdapter : IAdapterHelper
    {
        OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }
}
