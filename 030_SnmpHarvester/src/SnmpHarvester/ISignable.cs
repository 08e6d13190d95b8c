namespace SnmpHarvester {
    /// <summary>
    /// A structure-file record carrying the dates it was added and last updated
    /// (IDBFile.FillTableWithDates, ClearItemWithDates).
    /// </summary>
    public interface ISignable {
        System.DateTime Added { get; set; }
        System.DateTime Updated { get; set; }
    }
    public interface IDatedItem : ISignable {
    }
    /// <summary>
    /// A record that fills itself from a reader (ModelsXML.Fill).
    /// </summary>
    public interface ISignWithState {
        bool Fill(System.Data.Common.DbDataReader reader);
    }
}
