/*
 * Adds no tables, columns or members to the DataSet it inherits.
 */
namespace ObreZa
{
    class AppData : System.Data.DataSet
    {
    }
}
