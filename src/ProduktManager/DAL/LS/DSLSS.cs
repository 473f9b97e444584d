namespace obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters
{
    // TableAdapterManager2 switches the decimal parameters of these adapters to Double
    // (ReplaceDecimalParameter), reaching their private data adapter through IAdapterHelper.

    public partial class LagerschaleXTableAdapter : IAdapterHelper
    {
        System.Data.OleDb.OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class LSMotorXTableAdapter : IAdapterHelper
    {
        System.Data.OleDb.OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class LSUebermassXTableAdapter : IAdapterHelper
    {
        System.Data.OleDb.OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }

    public partial class QAppLSSMotorenXTableAdapter : IAdapterHelper
    {
        System.Data.OleDb.OleDbDataAdapter IAdapterHelper.Adapter { get { return this.Adapter; } }
    }
}
