/*
 * Connector base whose table check delegates to PSDBTable.Validate, filling the inherited
 * TableSchema and TableStatus.
 */
using Npgsql;
using System.Security.Permissions;

using ExtCtrls;

public abstract class TableValidatorBase : DbConnector
{
    protected TableValidatorBase()
    {
    }

    protected override bool CheckTable()
    {
        return PSDBTable.Validate(TableName, out TableSchema, out TableStatus);
    }
}
