/*
 * Builds a typed DataSet that holds one table, ТаблицаТипов, whose rows map a string key to a name
 * and an integer MaxValue and MinValue. The Key column is the primary key, so adding a row with a
 * key already present throws, and FindByKey goes through Rows.Find, which returns null for an
 * unknown key. GetRowType and NewRowFromBuilder make NewRow and Rows.Find hand back
 * ТаблицаТиповRow objects, which is why the casts in AddТаблицаТиповRow and FindByKey hold.
 */
using System;
using System.Data;

namespace HartCalibration
{
    /// <summary>
    /// Набор данных с таблицей типов параметров
    /// </summary>
    public class Types : DataSet
    {
        public Types()
        {
            DataSetName = "Types";
            Tables.Add(new ТаблицаТиповDataTable());
        }

        /// <summary>
        /// Таблица типов: ключ, имя и допустимые пределы значения
        /// </summary>
        public class ТаблицаТиповDataTable : DataTable
        {
            public ТаблицаТиповDataTable() : base("ТаблицаТипов")
            {
                var key = Columns.Add("Key", typeof(string));
                Columns.Add("Имя", typeof(string));
                Columns.Add("MaxValue", typeof(int));
                Columns.Add("MinValue", typeof(int));
                PrimaryKey = new[] { key };
            }

            public ТаблицаТиповRow AddТаблицаТиповRow(string key, string name, int maxValue, int minValue)
            {
                var row = (ТаблицаТиповRow)NewRow();
                // ItemArray is filled by position, so this order must match the column order set
                // in the constructor: Key, Имя, MaxValue, MinValue.
                row.ItemArray = new object[] { key, name, maxValue, minValue };
                Rows.Add(row);
                return row;
            }

            public ТаблицаТиповRow FindByKey(string key)
            {
                return (ТаблицаТиповRow)Rows.Find(key);
            }

            protected override Type GetRowType()
            {
                return typeof(ТаблицаТиповRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ТаблицаТиповRow(builder);
            }
        }

        public class ТаблицаТиповRow : DataRow
        {
            internal ТаблицаТиповRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int MaxValue
            {
                // The value is unboxed straight from the row, so it only works while the cell
                // holds an int.
                get { return (int)this["MaxValue"]; }
            }

            public int MinValue
            {
                get { return (int)this["MinValue"]; }
            }
        }
    }
}
