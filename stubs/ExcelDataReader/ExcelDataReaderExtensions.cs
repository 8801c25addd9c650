// Stand-in for the AsDataSet extension of the ExcelDataReader.DataSet package, which no registry here serves: it reads every sheet of
// the reader into a table of a DataSet, a row a row of the sheet and a column a cell (named Column1, Column2, … in their order).
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader)
        {
            var dataSet = new DataSet();
            do
            {
                var tabela = new DataTable(reader.Name);
                while (reader.Read())
                {
                    while (tabela.Columns.Count < reader.FieldCount) tabela.Columns.Add(null, typeof(object));
                    var valores = new object[reader.FieldCount];
                    for (var coluna = 0; coluna < valores.Length; coluna++) valores[coluna] = reader.GetValue(coluna);
                    tabela.Rows.Add(valores);
                }
                dataSet.Tables.Add(tabela);
            } while (reader.NextResult());
            return dataSet;
        }
    }
}
