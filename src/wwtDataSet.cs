/*
 * Holds the four tables the program reads from its database, with one adapter class per table to
 * load and save it. Each adapter builds a fresh SELECT * adapter on the Mainlist.cnst1 connection
 * for every Fill or Update, so no adapter or connection is kept between calls. The tables start
 * with no columns and get their columns and primary keys from the first Fill.
 */
using System.Data;
using System.Data.OleDb;

namespace WhenWasThat
{
    /// <summary>
    /// wwt.mdb の4つのテーブルを持つ DataSet です。列と主キーは Fill の時にデータベースから読み込みます。
    /// </summary>
    public class wwtDataSet : DataSet
    {
        public wwtDataSet()
        {
            Tables.Add("mstK");
            Tables.Add("tblTr");
            Tables.Add("tblPswd");
            Tables.Add("tblCtg");
        }

        public DataTable mstK { get { return Tables["mstK"]; } }
        public DataTable tblTr { get { return Tables["tblTr"]; } }
        public DataTable tblPswd { get { return Tables["tblPswd"]; } }
        public DataTable tblCtg { get { return Tables["tblCtg"]; } }
    }
}

namespace WhenWasThat.wwtDataSetTableAdapters
{
    /// <summary>
    /// テーブル1つを Mainlist.cnst1 の接続で読み書きします。
    /// </summary>
    public class TableAdapterBase
    {
        private readonly string tableName;

        protected TableAdapterBase(string tableName)
        {
            this.tableName = tableName;
        }

        public bool ClearBeforeFill { get; set; }

        private OleDbDataAdapter Adapter()
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM " + tableName, new OleDbConnection(Mainlist.cnst1));
            // AddWithKey also loads the primary key, which Rows.Find and the generated update
            // commands rely on.
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            // The builder is not stored: creating it attaches it to the adapter, which then
            // derives INSERT, UPDATE and DELETE commands from the SELECT when Update runs.
            new OleDbCommandBuilder(adapter);
            return adapter;
        }

        public int Fill(DataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Adapter().Fill(dataTable);
        }

        public int Update(DataTable dataTable)
        {
            return Adapter().Update(dataTable);
        }
    }

    public class mstKTableAdapter : TableAdapterBase
    {
        public mstKTableAdapter() : base("mstK") { }
    }

    public class tblTrTableAdapter : TableAdapterBase
    {
        public tblTrTableAdapter() : base("tblTr") { }
    }

    public class tblPswdTableAdapter : TableAdapterBase
    {
        public tblPswdTableAdapter() : base("tblPswd") { }
    }

    public class tblCtgTableAdapter : TableAdapterBase
    {
        public tblCtgTableAdapter() : base("tblCtg") { }
    }
}
