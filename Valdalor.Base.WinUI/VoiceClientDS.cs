/*
 * Defines a typed DataSet that holds one table, esVoice_ClientSet, with four string columns. Its
 * overrides make the table build rows of its own row class, so NewRow results and Rows items cast
 * to esVoice_ClientSetRow. Each row property reads and writes its column by name.
 */
using System;
using System.Data;

namespace AppVoiceClient
{
    /// <summary>
    /// 客户端本地配置：typed DataSet over VoiceClientDS.Xml with the single table esVoice_ClientSet.
    /// </summary>
    public class VoiceClientDS : DataSet
    {
        /// <summary>
        /// Created together with the DataSet and added in the constructor, so esVoice_ClientSet
        /// never returns null and is the same table for the DataSet's whole life.
        /// </summary>
        private readonly esVoice_ClientSetDataTable tableesVoice_ClientSet = new esVoice_ClientSetDataTable();

        public VoiceClientDS()
        {
            DataSetName = "VoiceClientDS";
            Tables.Add(tableesVoice_ClientSet);
        }

        public esVoice_ClientSetDataTable esVoice_ClientSet
        {
            get { return tableesVoice_ClientSet; }
        }

        public class esVoice_ClientSetDataTable : DataTable
        {
            public esVoice_ClientSetDataTable()
                : base("esVoice_ClientSet")
            {
                Columns.Add("fldServerIP", typeof(string));
                Columns.Add("fldChannelCode", typeof(string));
                Columns.Add("fldCusName", typeof(string));
                Columns.Add("fldCusCode", typeof(string));
            }

            /// <summary>
            /// Rows.Count also counts rows marked deleted until AcceptChanges runs.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// An index outside 0 to Count-1 throws IndexOutOfRangeException from the row
            /// collection.
            /// </summary>
            public esVoice_ClientSetRow this[int index]
            {
                get { return (esVoice_ClientSetRow)Rows[index]; }
            }

            /// <summary>
            /// The row is detached, with every column DBNull, until AddesVoice_ClientSetRow adds
            /// it.
            /// </summary>
            public esVoice_ClientSetRow NewesVoice_ClientSetRow()
            {
                return (esVoice_ClientSetRow)NewRow();
            }

            public void AddesVoice_ClientSetRow(esVoice_ClientSetRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(esVoice_ClientSetRow);
            }

            /// <summary>
            /// Without this override and GetRowType, NewRow would build a plain DataRow and the
            /// casts above would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new esVoice_ClientSetRow(builder);
            }
        }

        public class esVoice_ClientSetRow : DataRow
        {
            internal esVoice_ClientSetRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public string fldServerIP
            {
                // Convert.ToString gives an empty string for DBNull, so an unset column reads as
                // "" instead of throwing; the other three getters work the same way.
                get { return Convert.ToString(this["fldServerIP"]); }
                set { this["fldServerIP"] = value; }
            }

            public string fldChannelCode
            {
                get { return Convert.ToString(this["fldChannelCode"]); }
                set { this["fldChannelCode"] = value; }
            }

            public string fldCusName
            {
                get { return Convert.ToString(this["fldCusName"]); }
                set { this["fldCusName"] = value; }
            }

            public string fldCusCode
            {
                get { return Convert.ToString(this["fldCusCode"]); }
                set { this["fldCusCode"] = value; }
            }
        }
    }
}
