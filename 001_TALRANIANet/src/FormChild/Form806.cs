/*
 * Shows live quotes for the stocks of one market sector picked from a drop-down. Picking a sector
 * first drops interest in the previous sector's stocks. It then builds a quoted code list from the
 * global Stock table, clears the local quote table and registers interest in the new codes. A
 * one-second timer copies new or changed rows from the global Quote table into the local copy
 * bound to the grid, and subscribes stocks that show up for the first time. Closing the form drops
 * interest again and saves the grid layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace TALRANIA.Net.FormChild
{
  public class Form806 : Form
  {
    /// <summary>
    /// Quoted, comma-separated stock codes of the current sector, such as "'A','B'", ready for an
    /// IN filter; empty when the sector has no stocks.
    /// </summary>
    private string _JSXIndexDetail;
    private IContainer components;
    private ComboBox cboJSXIndex;
    private GridEXAdv grdxStockView;
    private Timer tmrTransferData;
    /// <summary>
    /// Local dataset holding only the shown sector's quote rows; the grid reads its Quote table
    /// through DSetQuote.
    /// </summary>
    private S21DSet s21DSet1;
    private BindingSource DSetQuote;
    /// <summary>
    /// Sector shown now; empty before the first selection, so that selection skips dropping
    /// interest.
    /// </summary>
    private string LastSector = "";

    public Form806() { InitializeComponent(); }

    /// <summary>
    /// Sends one UTF-8 encoded frame to the IQP feed subscribing the given stock to the listed
    /// quote fields.
    /// </summary>
    private static void send_quote_subscribtion(string StockCodeA)
    {
      var protocolFraming = Program.IqpInfoComm.IQPlusFraming;
      SubscribtionFrameData subscribtionFrameData = new SubscribtionFrameData();
      subscribtionFrameData.Clear();
      subscribtionFrameData.SubscribeStock(StockCodeA);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.BID);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.OFFER);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.CHANGE);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.PREVIOUS);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.OPEN);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.HIGH);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.LOW);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.LAST);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.VOLUME);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TIMELAST);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.SHARESBOARDLOT);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TIMESTAMP);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.SHARESOUTSTANDING);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TEXTNAMEREQUESTED);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TEXTBOARD);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TEXTTRADEUNIT);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.BIDLOT);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.OFFERLOT);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TEXTSTOCKNAME);
      subscribtionFrameData.SubscribeField(EnumQuoteFieldIdCode.TEXTSTOCKNAME);
      Program.AllComm.SendDataIqp(Encoding.UTF8.GetBytes(protocolFraming.CreateFrame(subscribtionFrameData)));
    }

    private string JSXIndexDetail
    {
      get { return _JSXIndexDetail; }
      set { _JSXIndexDetail = value; }
    }

    /// <summary>
    /// SectorID is matched as a substring through LIKE, so every stock whose SectorID contains the
    /// sector text is included. Two matching stocks A and B give "'A','B'"; no match gives "".
    /// </summary>
    private void getJSXIndexDetail()
    {
      _JSXIndexDetail = "";
      var dataRows = (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select("SectorID Like '%" + LastSector + "%'");
      for (var i = 0; i < dataRows.Length; i++)
      {
        if (_JSXIndexDetail.Trim() == "")
          _JSXIndexDetail = "'" + dataRows[i].StockID + "'";
        else
          _JSXIndexDetail = _JSXIndexDetail + ",'" + dataRows[i].StockID + "'";
      }
    }

    /// <summary>
    /// Uses the same LIKE filter as getJSXIndexDetail, so it reaches the stocks of LastSector; it
    /// must run before LastSector changes.
    /// </summary>
    private void processDeinterestingOnQuote()
    {
      var dataRows = (S21DSet.StockRow[])Program.DSetTALRANIA.Stock.Select("SectorID Like '%" + LastSector + "%'");
      for (var i = 0; i < dataRows.Length; i++)
      {
        Program.IqpInfoComm.DeinterestingOnQuote(dataRows[i].StockID);
      }
    }

    private void frm806_Load(object sender, EventArgs e)
    {
      grdxStockView.GridEX1.ScrollBarWidth = 10;
      // FileMode.Open throws if the layout file does not exist.
      using (FileStream fileStream = new FileStream(Program.LayoutsPath + "JSXIndexDetail.gxl", FileMode.Open))
      {
        grdxStockView.GridEXObject.LoadLayoutFile(fileStream);
      }
      grdxStockView.GridEXObject.RootTable.RemoveFilter();
      grdxStockView.DataSource = DSetQuote;
      foreach (string sectorStr in Program.ListSector)
      {
        if (sectorStr != "COMPOSITE")
          cboJSXIndex.Items.Add(sectorStr);
      }
      // Setting the index raises SelectedIndexChanged, which loads the fourth listed sector; the
      // list needs at least four entries.
      cboJSXIndex.SelectedIndex = 3;
      tmrTransferData.Enabled = true;
    }

    private void frm806_FormClosed(object sender, FormClosedEventArgs e)
    {
      processDeinterestingOnQuote();
      string dstFileName = "JSXIndexDetail.gxl";
      try
      {
        // Any failure while saving is ignored, so closing still completes.
        var fileStream = new FileStream(Program.LayoutsPath + dstFileName, FileMode.Create);
        grdxStockView.GridEXObject.SaveLayoutFile(fileStream);
        fileStream.Close();
      }
      catch { }
    }

    private void frm806_Activated(object sender, EventArgs e) { Program.LastActiveForm = this; }

    /// <summary>
    /// Brings the local Quote table in line with the global one for the current codes. A local row
    /// whose global row has a different ArrivalSequence is replaced. A global row missing locally
    /// is imported and subscribed. A local row missing globally is removed. Example: global A(seq
    /// 5) and B, local A(seq 4) and C: A(4) and C are removed, A(5) and B are imported, and B is
    /// subscribed. If the global table has no matching rows, the local table is left as it is.
    /// </summary>
    private void transfer_data_quote()
    {
      if (string.IsNullOrEmpty(JSXIndexDetail)) return;

      var dataRows1 = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code in(" + JSXIndexDetail + ")");
      var dataRows2 = (S21DSet.QuoteRow[])s21DSet1.Quote.Select("Code in(" + JSXIndexDetail + ")");
      if (dataRows1 == null || dataRows1.Length <= 0) return;
      var quoteRowList1 = new List<S21DSet.QuoteRow>();
      var quoteRowList2 = new List<S21DSet.QuoteRow>();
      for (var i = 0; i < dataRows1.Length; i++)
      {
        for (var j = 0; j < dataRows2.Length; j++)
        {
          var quoteRow1 = dataRows2[j];
          var quoteRow2 = dataRows1[i];
          if (quoteRow1.Code == quoteRow2.Code &&
              (int)quoteRow2["ArrivalSequence"] != (int)quoteRow1["ArrivalSequence"])
          {
            quoteRowList1.Add(quoteRow1);
            quoteRowList2.Add(quoteRow2);
            break;
          }
        }
      }
      for (var i = 0; i < dataRows1.Length; i++)
      {
        var flag = true;
        for (var j = 0; j < dataRows2.Length; j++)
        {
          if (dataRows2[j].Code == dataRows1[i].Code)
          {
            flag = false;
            break;
          }
        }
        if (!flag) continue;
        quoteRowList2.Add(dataRows1[i]);
        send_quote_subscribtion(dataRows1[i].Code);
      }
      for (var j = 0; j < dataRows2.Length; j++)
      {
        var flag = true;
        for (var i = 0; i < dataRows1.Length; i++)
        {
          if (dataRows1[i].Code == dataRows2[j].Code)
          {
            flag = false;
            break;
          }
        }
        if (flag) quoteRowList1.Add(dataRows2[j]);
      }

      // Removals run before imports, so a replaced code is never present twice.
      for (var i = 0; i < quoteRowList1.Count; i++)
      {
        s21DSet1.Quote.Rows.Remove(quoteRowList1[i]);
      }
      for (var j = 0; j < quoteRowList2.Count; j++)
      {
        s21DSet1.Quote.ImportRow(quoteRowList2[j]);
      }
    }

    /// <summary>
    /// Registers interest only for codes already present in the global Quote table.
    /// </summary>
    private void subscribe_data_quote()
    {
      if (JSXIndexDetail == "") return;
      var dataRows = (S21DSet.QuoteRow[])Program.DSetTALRANIA.Quote.Select("Code in(" + JSXIndexDetail + ")");

      if (dataRows == null || dataRows.Length <= 0) return;
      for (var i = 0; i < dataRows.Length; i++)
      {
        Program.IqpInfoComm.InterestingOnQuote(dataRows[i].Code);
      }
    }

    private void tmrTransferData_Tick(object sender, EventArgs e)
    {
      if (JSXIndexDetail == "") return;
      transfer_data_quote();
    }

    private void cboJSXIndex_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cboJSXIndex.Text != LastSector)
      {
        // The timer stays off while the local table is cleared and refilled.
        tmrTransferData.Enabled = false;
        if (LastSector != "")
          processDeinterestingOnQuote();
        LastSector = cboJSXIndex.Text;
        getJSXIndexDetail();

        var dataRows = (S21DSet.QuoteRow[])s21DSet1.Quote.Select("Code <>''");
        var quoteRowList = new List<S21DSet.QuoteRow>();
        for (var i = 0; i < dataRows.Length; i++)
        {
          quoteRowList.Add(dataRows[i]);
        }
        for (var i = 0; i < quoteRowList.Count; i++)
        {
          s21DSet1.Quote.Rows.Remove(quoteRowList[i]);
        }
        subscribe_data_quote();
        // Blocks the UI thread for one second before the timer resumes.
        System.Threading.Thread.Sleep( 1000);
        tmrTransferData.Enabled = true;
      }
    }

    /// <summary>
    /// components owns the timer and the binding source, so both are disposed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.cboJSXIndex = new System.Windows.Forms.ComboBox();
      this.s21DSet1 = new TALRANIA.Net.Data.S21DSet();
      this.grdxStockView = new TALRANIA.LayoutTools.GridEXAdv();
      this.tmrTransferData = new System.Windows.Forms.Timer(this.components);
      this.DSetQuote = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdxStockView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).BeginInit();
      this.SuspendLayout();
      // 
      // cboJSXIndex
      // 
      this.cboJSXIndex.DisplayMember = "Code";
      this.cboJSXIndex.Dock = System.Windows.Forms.DockStyle.Top;
      this.cboJSXIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboJSXIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cboJSXIndex.FormattingEnabled = true;
      this.cboJSXIndex.Location = new System.Drawing.Point(0, 0);
      this.cboJSXIndex.Name = "cboJSXIndex";
      this.cboJSXIndex.Size = new System.Drawing.Size(802, 21);
      this.cboJSXIndex.TabIndex = 1;
      this.cboJSXIndex.SelectedIndexChanged += new System.EventHandler(this.cboJSXIndex_SelectedIndexChanged);
      // 
      // s21DSet1
      // 
      this.s21DSet1.DataSetName = "S21DSet";
      this.s21DSet1.MISequenceNumberCheck = -1;
      this.s21DSet1.PreOpeningTime = null;
      this.s21DSet1.ProgressSendStock = 490;
      this.s21DSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      this.s21DSet1.Session1Time = null;
      this.s21DSet1.Session2Time = null;
      this.s21DSet1.TotalSendStock = 490;
      // 
      // grdxStockView
      // 
      this.grdxStockView.AppFontFamily = null;
      this.grdxStockView.AutoScroll = true;
      this.grdxStockView.DataSource = null;
      this.grdxStockView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdxStockView.Location = new System.Drawing.Point(0, 21);
      this.grdxStockView.Name = "grdxStockView";
      this.grdxStockView.RepositoryManager = null;
      this.grdxStockView.Size = new System.Drawing.Size(802, 433);
      this.grdxStockView.TabIndex = 11;
      this.grdxStockView.TabStop = false;
      // 
      // tmrTransferData
      // 
      this.tmrTransferData.Interval = 1000;
      this.tmrTransferData.Tick += new System.EventHandler(this.tmrTransferData_Tick);
      // 
      // DSetQuote
      // 
      this.DSetQuote.DataMember = "Quote";
      this.DSetQuote.DataSource = this.s21DSet1;
      // 
      // Form806
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(802, 454);
      this.Controls.Add(this.grdxStockView);
      this.Controls.Add(this.cboJSXIndex);
      this.Name = "Form806";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "IDX Index Detail";
      this.Load += new System.EventHandler(this.frm806_Load);
      this.Activated += new System.EventHandler(this.frm806_Activated);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm806_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.s21DSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdxStockView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DSetQuote)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
