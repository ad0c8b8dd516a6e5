// Stands in for ExcelDataReader.DataSet (the AsDataSet extension and its configuration types; only the members the
// program uses), which is not served here. The sheets are read through ExcelDataReader's own IExcelDataReader.
using System;
using System.Data;

namespace ExcelDataReader
{
    /// <summary>How AsDataSet builds the DataSet.</summary>
    public class ExcelDataSetConfiguration
    {
        /// <summary>Called for each sheet, positioned on it, to get that sheet's table settings.</summary>
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    /// <summary>How one sheet becomes a DataTable.</summary>
    public class ExcelDataTableConfiguration
    {
        /// <summary>The sheet's first row gives the column names (empty ones become Column1, Column2, ...) and is not a data row.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// Reads every sheet, from the first, into a DataTable named after the sheet (object columns, one per
        /// field of the sheet). Rows with no value in any cell are left out.
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            var result = new DataSet();
            self.Reset();
            do
            {
                ExcelDataTableConfiguration tableConfiguration = configuration?.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                result.Tables.Add(ReadSheet(self, tableConfiguration));
            }
            while (self.NextResult());
            return result;
        }

        static DataTable ReadSheet(IExcelDataReader reader, ExcelDataTableConfiguration configuration)
        {
            var table = new DataTable(reader.Name);
            int count = reader.FieldCount;
            bool header = configuration.UseHeaderRow && reader.Read();
            for (int i = 0; i < count; i++)
            {
                string name = header ? Convert.ToString(reader.GetValue(i)) : null;
                if (string.IsNullOrEmpty(name))
                    name = "Column" + (i + 1);
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = name + "_" + n;
                table.Columns.Add(unique, typeof(object));
            }
            while (reader.Read())
            {
                var values = new object[count];
                bool empty = true;
                for (int i = 0; i < count; i++)
                {
                    values[i] = reader.GetValue(i) ?? DBNull.Value;
                    if (!(values[i] is DBNull) && values[i].ToString() != "")
                        empty = false;
                }
                if (!empty)
                    table.Rows.Add(values);
            }
            return table;
        }
    }
}
