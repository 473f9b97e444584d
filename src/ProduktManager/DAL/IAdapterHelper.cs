/*
 * Contract for types that expose their OleDbDataAdapter through a read-only Adapter property.
 */
namespace obverel.brilator.ProduktManager.DAL
{
    public interface IAdapterHelper
    {
        System.Data.OleDb.OleDbDataAdapter Adapter { get; }
    }
}
