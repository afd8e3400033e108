/*
 * Lets a user browse and edit rows of the LSMGR_INVENTORY table through a ranch/herd tree and a
 * large record form, using an OLE DB database. Clicking a stock node puts its sequence into the
 * hidden recid box, whose TextChanged handler loads that row through a hidden GridEX and copies
 * each column into the form controls. The drop-down lists are rebuilt from picklist, owner, ranch,
 * herd, group, cell and inventory queries. Save inserts a new row when recid is empty and
 * otherwise updates the row named by recid, both with concatenated SQL text. Pictures are written
 * as PNG files, named by a new sequence, under the data path's Pictures folder, and the record
 * stores only those names.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Janus.Windows.GridEX;

#endregion

namespace selmero.LivestockManager
{
    /// <summary>
    /// Inventory editor with two modes. In browse mode ctlbox (the tree plus Add, Modify, Delete
    /// and Close) is enabled and recordbox is disabled; in edit mode it is the other way round.
    /// Each database call opens its own OleDbConnection from dbutil's "selmero" connection string
    /// and closes it after the fill or command.
    /// </summary>
    public class lsmgr_stock : Form
    {
        /// <summary>
        /// Holds the string-to-bool map from lsmgr_common.SaveTreeState between the save and the
        /// RestoreTreeState call that follows a tree rebuild after an insert or delete. It is
        /// static, so all instances share it. Each use assigns it immediately before reading it, so
        /// no value carries over from one operation to the next.
        /// </summary>
        private static Dictionary<string, bool> g_treestate;
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Tag text; written to TAG through sqlquote, so embedded quotes are doubled, and copied
        /// from TAG in fillrecinfo without the empty-value check most fields get.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tagval;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Dam picker filled by filldamlist; on save its Value (an inventory SEQUENCE or the '-999'
        /// Unknown row) goes to DAM_SEQ and its display Text goes to DAM.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo damlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo colorlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo herdlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ownerlist;
        /// <summary>
        /// Sire picker filled by fillsirelist; its Value is saved to SIRE_SEQ and its display Text
        /// to SIRE, just as damlist is saved.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo sirelist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo brandlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo grouplist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo celllist;
        private Label label9;
        private Janus.Windows.GridEX.EditControls.EditBox notes;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label grouplabel;
        private Label label11;
        private Label label12;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo sexlist;
        private Label label14;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo eoblist;
        /// <summary>
        /// Homegrown and twin are saved through bool's ToString as True or False literals.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox homegrown;
        private Janus.Windows.EditControls.UICheckBox twin;
        private Label label13;
        private Label label15;
        private Label label16;
        private Label damsirelabel;
        private Label label18;
        private Janus.Windows.EditControls.UIGroupBox datesbox;
        private Janus.Windows.CalendarCombo.CalendarCombo dam;
        private Janus.Windows.CalendarCombo.CalendarCombo current;
        private Janus.Windows.CalendarCombo.CalendarCombo year;
        private Janus.Windows.CalendarCombo.CalendarCombo wean;
        private Janus.Windows.CalendarCombo.CalendarCombo birth;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox damweight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox currentweight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox yearweight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox weanweight;
        private Janus.Windows.GridEX.EditControls.NumericEditBox birthweight;
        private Janus.Windows.EditControls.UIButton inventcancelbtn;
        private Janus.Windows.EditControls.UIButton inventsavebtn;
        private Janus.Windows.EditControls.UIButton picaddbirth;
        private Janus.Windows.EditControls.UIButton picadddam;
        private Janus.Windows.EditControls.UIButton picaddcurrent;
        private Janus.Windows.EditControls.UIButton picaddyear;
        private Janus.Windows.EditControls.UIButton picaddwean;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Status picker whose ValueMember is ITEMCODE rather than SEQUENCE; that code is written
        /// unquoted into STATUS_CODE.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo statuslist;
        private Janus.Windows.EditControls.UIGroupBox infobox;
        private Label label17;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ranchlist;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo breedlist;
        private Label label24;
        private Janus.Windows.EditControls.UIGroupBox orgbox;
        /// <summary>
        /// The five pic*seq boxes are hidden and hold the picture file name for each stage. Their
        /// Tag (CURRENT, DAMSIRE, YEARLING, WEAN, BIRTH) routes picseq_changed to the matching
        /// PictureBox.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox piccurrentseq;
        private Janus.Windows.GridEX.EditControls.EditBox picdamseq;
        private Janus.Windows.GridEX.EditControls.EditBox picyearseq;
        private Janus.Windows.GridEX.EditControls.EditBox picweanseq;
        private Janus.Windows.GridEX.EditControls.EditBox picbirthseq;
        /// <summary>
        /// Shows the image for the selected brand, loaded by brandlist_ValueChanged from the file
        /// named in the row's ITEMDETAIL.
        /// </summary>
        private PictureBox brandpic;
        private Janus.Windows.EditControls.UIGroupBox detailbox;
        /// <summary>
        /// Starts with sample nodes built in InitializeComponent; lsmgr_stock_Load passes the tree
        /// to lsmgr_common.fillinventorytree before any record is shown.
        /// </summary>
        private TreeView inventorytree;
        private Janus.Windows.EditControls.UIGroupBox statusbox;
        private Janus.Windows.EditControls.UIButton addbtn;
        private Janus.Windows.EditControls.UIButton modifybtn;
        private Janus.Windows.EditControls.UIButton inventclosebtn;
        /// <summary>
        /// Edit-mode container: disabled at start, enabled by Add and Modify, and disabled again by
        /// Cancel and after a successful Save.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox recordbox;
        private Janus.Windows.EditControls.UICheckBox pregnantcb;
        /// <summary>
        /// Read-only and without a drop-down; only breddate_ValueChanged sets its value apart from
        /// clearfrm blanking it.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo deliverdate;
        private Label label10;
        private Janus.Windows.EditControls.UIGroupBox pregbox;
        private PictureBox picdam;
        private PictureBox piccurrent;
        private PictureBox picyear;
        private PictureBox picwean;
        private PictureBox picbirth;
        private Janus.Windows.GridEX.EditControls.EditBox nameval;
        private Label label25;
        /// <summary>
        /// Card-view grid placed at x 981, past the form's 971-pixel client width, so it is not
        /// seen. fillrecinfo binds the selected row to it and reads the columns back with GetValue.
        /// </summary>
        private Janus.Windows.GridEX.GridEX recinfo;
        /// <summary>
        /// Hidden; holds the LSMGR_INVENTORY SEQUENCE of the record shown. An empty value means no
        /// record, which also makes Save insert instead of update.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox recid;
        private Label label26;
        /// <summary>
        /// Enabled only while the Pregnant box is checked; each change recomputes deliverdate.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo breddate;
        private Janus.Windows.EditControls.UIButton delbtn;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo docilitylist;
        private Label label27;
        private Label label31;
        /// <summary>
        /// Hidden UInt16 box holding the gestation days used by breddate_ValueChanged; it starts at
        /// 275, and getgestperiod and adjdefsbtn_Click set it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox gestperiod;
        /// <summary>
        /// Created with Visible set to false in InitializeComponent.
        /// </summary>
        private Janus.Windows.EditControls.UIButton adjdefsbtn;
        private Janus.Windows.EditControls.UIGroupBox ctlbox;


        /// <summary>
        /// Only builds the controls; the tree and lists are filled in lsmgr_stock_Load and later
        /// handlers, so nothing queries the database during construction.
        /// </summary>
        public lsmgr_stock()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void label7_Click(object sender, EventArgs e)
        {
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the stored picture for one stage whenever its hidden sequence box changes, for
        /// instance when fillrecinfo copies a PIC_*_SEQ column into it. The sender's Tag,
        /// upper-cased, picks the PictureBox. The file is read from getdatapath() followed by
        /// \Pictures\ and the box text, so text S in the box tagged BIRTH loads Pictures\S into
        /// picbirth. A Tag outside the five cases changes nothing.
        /// </summary>
        private void picseq_changed(object sender, EventArgs e)
        {
            dbutil d = new dbutil();
            Janus.Windows.GridEX.EditControls.EditBox _e = sender as Janus.Windows.GridEX.EditControls.EditBox;
            // clearfrm empties these boxes. Without this return the path would name the Pictures
            // folder itself and its load would throw.
            if (_e.Text == "")
                return;
            d.debugmessage("picseq_changed:" + _e.Tag);
            switch (_e.Tag.ToString().ToUpper())
            {
                case "BIRTH":
                    picbirth.Image = Image.FromStream(System.IO.File.OpenRead(d.getdatapath() + "\\" + "Pictures\\" + _e.Text));
                    break;

                case "WEAN":
                    picwean.Image = Image.FromStream(System.IO.File.OpenRead(d.getdatapath() + "\\" + "Pictures\\" + _e.Text));
                    break;

                case "YEARLING":
                    picyear.Image = Image.FromStream(System.IO.File.OpenRead(d.getdatapath() + "\\" + "Pictures\\" + _e.Text));
                    break;

                case "DAMSIRE":
                    picdam.Image = Image.FromStream(System.IO.File.OpenRead(d.getdatapath() + "\\" + "Pictures\\" + _e.Text));
                    break;

                case "CURRENT":
                    piccurrent.Image = Image.FromStream(System.IO.File.OpenRead(d.getdatapath() + "\\" + "Pictures\\" + _e.Text));
                    break;
            }
        }

        /// <summary>
        /// Imports a picture for the stage named by the clicked button's Tag. The chosen file is
        /// loaded and passed to dbutil.resizeImage with a 320 by 240 target. The result is shown,
        /// given a new name from getnextsequence and written at once as PNG under that name in the
        /// Pictures folder. The record itself receives only the name, when Save runs insertrecord
        /// or updaterecord.
        /// </summary>
        private void picadd_Click(object sender, EventArgs e)
        {
            dbutil d = new dbutil();
            Image bitmp = null;
            Janus.Windows.EditControls.UIButton _e = sender as Janus.Windows.EditControls.UIButton;
            // disable the setting of the display and file's name
            picbirthseq.TextChanged -= picseq_changed;
            picweanseq.TextChanged -= picseq_changed;
            picyearseq.TextChanged -= picseq_changed;
            picdamseq.TextChanged -= picseq_changed;
            piccurrentseq.TextChanged -= picseq_changed;

            try
            {
                // Only jpg, gif, bmp and png files are offered; FileName is reset so an earlier
                // choice does not prefill the dialog.
                openFileDialog1.Filter = "Image Files|*.jpg;*.gif;*.bmp;*.png";
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = Application.StartupPath + "\\" + "images";
                // Cancelling the dialog skips the switch, so the picture, the sequence box and the
                // Pictures folder stay unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Button Tags are lower case (birth, wean, yearling, damsire, current);
                    // ToUpper maps them onto the same keys the sequence boxes use.
                    switch (_e.Tag.ToString().ToUpper())
                    {
                        case "BIRTH":
                            // What is shown and saved is the image returned by resizeImage, not
                            // the file as chosen, and it is always stored as PNG whatever the
                            // source format.
                            bitmp = Image.FromFile(openFileDialog1.FileName);
                            picbirth.Image = d.resizeImage(bitmp, new Size(320, 240));
                            // The new sequence goes into the text box before the file exists. With
                            // picseq_changed still attached, this assignment would call
                            // the picture load on a path that has not been saved yet, which is why
                            // the five handlers are detached above.
                            picbirthseq.Text = d.getnextsequence();
                            // File.Create overwrites any existing file of that name; the using
                            // block closes the stream once the PNG is written.
                            using (System.IO.FileStream file = System.IO.File.Create(d.getdatapath() + "\\" + "Pictures\\" + picbirthseq.Text))
                                picbirth.Image.Save(file, ImageFormat.Png);
                            break;

                        case "WEAN":
                            bitmp = Image.FromFile(openFileDialog1.FileName);
                            picwean.Image = d.resizeImage(bitmp, new Size(320, 240));
                            picweanseq.Text = d.getnextsequence();
                            using (System.IO.FileStream file = System.IO.File.Create(d.getdatapath() + "\\" + "Pictures\\" + picweanseq.Text))
                                picwean.Image.Save(file, ImageFormat.Png);
                            break;

                        case "YEARLING":
                            bitmp = Image.FromFile(openFileDialog1.FileName);
                            picyear.Image = d.resizeImage(bitmp, new Size(320, 240));
                            picyearseq.Text = d.getnextsequence();
                            using (System.IO.FileStream file = System.IO.File.Create(d.getdatapath() + "\\" + "Pictures\\" + picyearseq.Text))
                                picyear.Image.Save(file, ImageFormat.Png);
                            break;

                        case "DAMSIRE":
                            bitmp = Image.FromFile(openFileDialog1.FileName);
                            picdam.Image = d.resizeImage(bitmp, new Size(320, 240));
                            picdamseq.Text = d.getnextsequence();
                            using (System.IO.FileStream file = System.IO.File.Create(d.getdatapath() + "\\" + "Pictures\\" + picdamseq.Text))
                                picdam.Image.Save(file, ImageFormat.Png);
                            break;

                        case "CURRENT":
                            bitmp = Image.FromFile(openFileDialog1.FileName);
                            piccurrent.Image = d.resizeImage(bitmp, new Size(320, 240));
                            piccurrentseq.Text = d.getnextsequence();
                            using (System.IO.FileStream file = System.IO.File.Create(d.getdatapath() + "\\" + "Pictures\\" + piccurrentseq.Text))
                                piccurrent.Image.Save(file, ImageFormat.Png);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable image or a missing Pictures folder, appears
                // only as a message box; execution then continues to reattach the handlers.
                MessageBox.Show(ex.Message);
            }

            // Reattached on every path, including a cancelled dialog or an exception, so that
            // later record loads set the stage pictures again.
            picbirthseq.TextChanged += picseq_changed;
            picweanseq.TextChanged += picseq_changed;
            picyearseq.TextChanged += picseq_changed;
            picdamseq.TextChanged += picseq_changed;
            piccurrentseq.TextChanged += picseq_changed;
        }

        /// <summary>
        /// Loads the LSMGR_INVENTORY row whose sequence equals recid into the form. The row is
        /// bound to the hidden recinfo grid, then row 0 is read column by column with GetValue.
        /// Most columns are copied only when their text is non-empty, so a blank column leaves the
        /// control as clearfrm left it. When no row matches, RowCount is 0 and nothing is copied.
        /// </summary>
        private void fillrecinfo()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            OleDbDataAdapter da;
            OleDbCommand cmd;
            dbutil d = new dbutil();

            // Rebuilding ranchlist here resets its selection before RANCH_SEQ is assigned below,
            // so that assignment always counts as a change.
            fillranchlist();
            // ClearStructure drops the previous record's columns so RetrieveStructure can rebuild
            // them from this result.
            recinfo.ClearStructure();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_INVENTORY";
            m_SQLCmd = "SELECT * FROM " + dsname;
            // sqlquote doubles any quote in recid so that it stays inside the literal.
            m_SQLCmd = m_SQLCmd + " WHERE sequence='" + sqlquote(recid.Text) + "'";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            recinfo.DataSource = ds.DefaultViewManager;
            recinfo.DataMember = dsname;
            // RetrieveStructure creates grid columns from the bound table, which is what lets
            // GetValue address NAME, RANCH_SEQ and the rest by name.
            recinfo.RetrieveStructure();

            // The DataSet already holds the rows, so the grid can still be read after the
            // connection closes.
            conn.Close();
           

            if (recinfo.RowCount > 0)
            {
                // Any exception, such as a date column that DateTime.Parse rejects, ends the
                // copying at that column without a message; the columns after it keep their
                // cleared values.
                try
                {
                    // GetValue reads from the current row, so the grid is positioned on the first
                    // row and column before reading.
                    recinfo.Row = 0;
                    recinfo.Col = 0;
                    nameval.Text = recinfo.GetValue("NAME").ToString();
                    // Assigning RANCH_SEQ raises ranchlist.ValueChanged, which refills herdlist
                    // for that ranch; HERD_SEQ is therefore set last, once herdlist holds this
                    // ranch's herds.
                    if (recinfo.GetValue("RANCH_SEQ").ToString() != "")
                        ranchlist.Value = recinfo.GetValue("RANCH_SEQ").ToString();
                    if (recinfo.GetValue("EOB_SEQ").ToString() != "")
                        eoblist.Value = recinfo.GetValue("EOB_SEQ").ToString();
                    if (recinfo.GetValue("COLOR_SEQ").ToString() != "")
                        colorlist.Value = recinfo.GetValue("COLOR_SEQ").ToString();
                    if (recinfo.GetValue("BRAND_SEQ").ToString() != "")
                        brandlist.Value = recinfo.GetValue("BRAND_SEQ").ToString();
                    if (recinfo.GetValue("SEX_SEQ").ToString() != "")
                        sexlist.Value = recinfo.GetValue("SEX_SEQ").ToString();
                    if (recinfo.GetValue("CELL_SEQ").ToString() != "")
                        celllist.Value = recinfo.GetValue("CELL_SEQ").ToString();
                    // The breed must be in breedlist before getgestperiod runs at the end, because
                    // the gestation days are looked up by the selected breed.
                    if (recinfo.GetValue("BREED_SEQ").ToString() != "")
                        breedlist.Value = recinfo.GetValue("BREED_SEQ").ToString();
                    if (recinfo.GetValue("BIRTH_DT").ToString() != "")
                        birth.BindableValue = DateTime.Parse(recinfo.GetValue("BIRTH_DT").ToString());
                    if (recinfo.GetValue("WEANED_DT").ToString() != "")
                        wean.BindableValue = DateTime.Parse(recinfo.GetValue("WEANED_DT").ToString());
                    if (recinfo.GetValue("YEARLING_DT").ToString() != "")
                        year.BindableValue = DateTime.Parse(recinfo.GetValue("YEARLING_DT").ToString());
                    if (recinfo.GetValue("DAMSIRE_DT").ToString() != "")
                        dam.BindableValue = DateTime.Parse(recinfo.GetValue("DAMSIRE_DT").ToString());
                    if (recinfo.GetValue("CURRENT_DT").ToString() != "")
                        current.BindableValue = DateTime.Parse(recinfo.GetValue("CURRENT_DT").ToString());
                    // Setting breddate raises breddate_ValueChanged, which computes deliverdate
                    // from the gestperiod value current at that moment.
                    if (recinfo.GetValue("BRED_DT").ToString() != "")
                        breddate.BindableValue = DateTime.Parse(recinfo.GetValue("BRED_DT").ToString());
                    if (recinfo.GetValue("DAM_SEQ").ToString() != "")
                        damlist.Value = recinfo.GetValue("DAM_SEQ").ToString();
                    if (recinfo.GetValue("SIRE_SEQ").ToString() != "")
                        sirelist.Value = recinfo.GetValue("SIRE_SEQ").ToString();
                    if (recinfo.GetValue("OWNER_SEQ").ToString() != "")
                        ownerlist.Value = recinfo.GetValue("OWNER_SEQ").ToString();
                    if (recinfo.GetValue("GROUP_SEQ").ToString() != "")
                        grouplist.Value = recinfo.GetValue("GROUP_SEQ").ToString();
                    if (recinfo.GetValue("DOCILITY_SEQ").ToString() != "")
                        docilitylist.Value = recinfo.GetValue("DOCILITY_SEQ").ToString();
                    // Each picture sequence assignment raises picseq_changed, which loads the
                    // image file; a blank column leaves the blank picture set by clearfrm.
                    if (recinfo.GetValue("PIC_CALF_SEQ").ToString() != "")
                        picbirthseq.Text = recinfo.GetValue("PIC_CALF_SEQ").ToString();
                    if (recinfo.GetValue("PIC_WEANED_SEQ").ToString() != "")
                        picweanseq.Text = recinfo.GetValue("PIC_WEANED_SEQ").ToString();
                    if (recinfo.GetValue("PIC_YEARLING_SEQ").ToString() != "")
                        picyearseq.Text = recinfo.GetValue("PIC_YEARLING_SEQ").ToString();
                    if (recinfo.GetValue("PIC_DAMSIRE_SEQ").ToString() != "")
                        picdamseq.Text = recinfo.GetValue("PIC_DAMSIRE_SEQ").ToString();
                    if (recinfo.GetValue("PIC_CURRENT_SEQ").ToString() != "")
                        piccurrentseq.Text = recinfo.GetValue("PIC_CURRENT_SEQ").ToString();
                    // Any text other than FALSE, in any case, checks the box; a DBNull value gives
                    // empty text and so also checks it. No value unchecks it here, so otherwise
                    // the box keeps the state clearfrm set.
                    if (recinfo.GetValue("HOMEGROWN").ToString().ToUpper() != "FALSE")
                        homegrown.Checked = true;
                    if (recinfo.GetValue("TWIN").ToString().ToUpper() != "FALSE")
                        twin.Checked = true;
                    if (recinfo.GetValue("PREGNANT").ToString().ToUpper() != "FALSE")
                        pregnantcb.Checked = true;
                    // STATUS_CODE is assigned as the raw object and matched against statuslist's
                    // ITEMCODE value member.
                    if (recinfo.GetValue("STATUS_CODE").ToString() != "")
                        statuslist.Value = recinfo.GetValue("STATUS_CODE");
                    // Weights are handed to the numeric boxes as the raw column objects; a blank
                    // weight leaves the 0 set by clearfrm.
                    if (recinfo.GetValue("WEIGHT_CALF").ToString() != "")
                        birthweight.Value = recinfo.GetValue("WEIGHT_CALF");
                    if (recinfo.GetValue("WEIGHT_WEANED").ToString() != "")
                        weanweight.Value = recinfo.GetValue("WEIGHT_WEANED");
                    if (recinfo.GetValue("WEIGHT_YEARLING").ToString() != "")
                        yearweight.Value = recinfo.GetValue("WEIGHT_YEARLING");
                    if (recinfo.GetValue("WEIGHT_DAMSIRE").ToString() != "")
                        damweight.Value = recinfo.GetValue("WEIGHT_DAMSIRE");
                    if (recinfo.GetValue("WEIGHT_CURRENT").ToString() != "")
                        currentweight.Value = recinfo.GetValue("WEIGHT_CURRENT");
                    // TAG and NOTES are copied without the empty check; a DBNull value becomes
                    // empty text.
                    tagval.Text = recinfo.GetValue("TAG").ToString();
                    notes.Text = recinfo.GetValue("NOTES").ToString();
                    // Comes last so that herdlist already holds the herds of the ranch assigned
                    // above.
                    if (recinfo.GetValue("HERD_SEQ").ToString() != "")
                        herdlist.Value = recinfo.GetValue("HERD_SEQ").ToString();
                }
                catch (Exception){}

                d.debugmessage("breddate:"  + recinfo.GetValue("BRED_DT").ToString() );
                // Runs even when copying stopped early, setting gestperiod from whatever breed
                // breedlist now holds.
                getgestperiod();
            
            }
           
        }

        /// <summary>
        /// Builds a three-level tree from three queries: one root per distinct ranch name, one
        /// child per distinct herd name under its ranch, and one leaf per inventory row under its
        /// ranch and herd. Node keys are the ranch name, the herd name and the inventory SEQUENCE,
        /// so each later pass finds its parent through Nodes[key]. Leaf text is TAGNAME.
        /// </summary>
        private void fillinventorytree()
        {
            dbutil d = new dbutil();        
            string col = "";
            lsmgr_common l = new lsmgr_common();  
            
            inventorytree.Nodes.Clear();

            col = "LSMGR_RANCH";
            string cs = d.getconnectionstring("selmero");
            OleDbConnection conn = new OleDbConnection(cs);
            string m_SQLCmd;
            m_SQLCmd = "select distinct ranch from lsmgr_ranch ";
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = m_SQLCmd;
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = cmd;
            DataSet ds1 = new DataSet();
            conn.Open();
            da.Fill(ds1, col);
            foreach (DataRow dr in ds1.Tables[col].Rows)
            {
                // The ranch name is both key and text, so the herd pass can find the node by name;
                // ranches with equal names share one node because of DISTINCT.
                inventorytree.Nodes.Add(dr["RANCH"].ToString(), dr["RANCH"].ToString());
            }
            conn.Close();

            conn = new OleDbConnection(cs);
            m_SQLCmd = "select distinct ranch,herdname from lsmgr_ranch,lsmgr_herd where lsmgr_herd.ranch_seq=lsmgr_ranch.sequence ";
            cmd = conn.CreateCommand();
            cmd.CommandText = m_SQLCmd;
            OleDbDataAdapter da1 = new OleDbDataAdapter();
            da1.SelectCommand = cmd;
            ds1 = new DataSet();
            conn.Open();
            da1.Fill(ds1, col);
            foreach (DataRow dr in ds1.Tables[col].Rows)
            {
                // The join only returns herds whose ranch exists, so Nodes[ranch] finds a root
                // added in the first pass.
                inventorytree.Nodes[dr["RANCH"].ToString()].Nodes.Add(dr["HERDNAME"].ToString(), dr["HERDNAME"].ToString());
            }
            conn.Close();

            conn = new OleDbConnection(cs);
            // TAGNAME appends the name in parentheses after two spaces when it is non-empty: tag
            // 101 with name Red gives "101  (Red)", and an empty name gives "101". Animals whose
            // ranch and herd do not join are left out, and ordering is by ranch, herd name, then
            // tag.
            m_SQLCmd = "select ranch,herdname,lsmgr_inventory.sequence as sequence,TAG,TAG & iif(len(name)>0,'  ('&name&')','') AS TAGNAME from lsmgr_ranch,lsmgr_herd,lsmgr_inventory where lsmgr_inventory.ranch_seq=lsmgr_ranch.sequence and lsmgr_inventory.herd_seq=lsmgr_herd.sequence and lsmgr_ranch.sequence=lsmgr_herd.ranch_seq order by ranch,herdname,tag ";
            cmd = conn.CreateCommand();
            cmd.CommandText = m_SQLCmd;
            OleDbDataAdapter da2 = new OleDbDataAdapter();
            da2.SelectCommand = cmd;
            ds1 = new DataSet();
            conn.Open();
            da2.Fill(ds1, col);
            foreach (DataRow dr in ds1.Tables[col].Rows)
            {
                inventorytree.Nodes[dr["RANCH"].ToString()].Nodes[dr["HERDNAME"].ToString()].Nodes.Add(dr["SEQUENCE"].ToString(), dr["TAGNAME"].ToString());
            }
            conn.Close();
        }

        /// <summary>
        /// Blanks the five stage date boxes and fills the tree through lsmgr_common. Only when
        /// recid already holds a key are the lists and that record loaded and Modify and Delete
        /// enabled; otherwise the lists stay unfilled until a node click or Add runs clearfrm.
        /// </summary>
        private void lsmgr_stock_Load(object sender, EventArgs e)
        {
            birth.Text = "";
            wean.Text = "";
            year.Text = "";
            current.Text = "";
            dam.Text = "";

            lsmgr_common l = new lsmgr_common();  
            l.fillinventorytree(inventorytree);
 
            if (recid.Text != "")
            {
                filllists();
                fillrecinfo();
                modifybtn.Enabled = true;
                delbtn.Enabled = true;
            }
         }

        /// <summary>
        /// Rebuilds every drop-down except herdlist, which follows ranchlist through
        /// ranchlist_ValueChanged. fillranchlist runs before fillgrouplist and leaves ranchlist
        /// with empty text, so fillgrouplist offers only its None row.
        /// </summary>
        private void filllists()
        {
            fillcolorlist();
            filleoblist();
            fillsexlist();
            fillbreedlist();
            fillbrandlist();
            fillownerlist();
            fillranchlist();
            fillcelllist();
            fillgrouplist();
            filldocilitylist();
            fillstatuslist();
            filldamlist();
            fillsirelist();
        }

        /// <summary>
        /// Resets the form to an empty record: reloads all lists, blanks the text fields,
        /// checkboxes, dates and weights, puts the blank resource picture in each stage, and
        /// empties the hidden picture sequence boxes and recid.
        /// </summary>
        private void clearfrm()
        {
            dbutil d = new dbutil();
            filllists();
            tagval.Text = "";
            nameval.Text = "";
            homegrown.Checked = false;
            twin.Checked = false;
            pregnantcb.Checked = false;
            notes.Text = "";
            birth.IsNullDate = true;
            birthweight.Value = 0;
            picbirth.Image = Properties.Resources.cowblank1;
            picbirthseq.Text = "";
            wean.IsNullDate = true;
            weanweight.Value = 0;
            picwean.Image = Properties.Resources.cowblank1;
            picweanseq.Text = "";
            dam.IsNullDate = true;
            damweight.Value = 0;
            picdam.Image = Properties.Resources.cowblank1;
            picdamseq.Text = "";
            year.IsNullDate = true;
            yearweight.Value = 0;
            picyear.Image = Properties.Resources.cowblank1;
            picyearseq.Text = "";
            current.IsNullDate = true;
            currentweight.Value = 0;
            piccurrent.Image = Properties.Resources.cowblank1;
            piccurrentseq.Text = "";
            // Recomputes gestperiod for the breed selection left by filllists, which is none.
            getgestperiod();
            // Disabling the bred date matches the Pregnant box just unchecked above.
            breddate.Enabled = false;
            breddate.IsNullDate = true;
            deliverdate.IsNullDate = true;
            // Clearing recid last means a Save after Add inserts a new row. If recid held a key,
            // this assignment raises recid_TextChanged, whose empty branch runs clearfrm again and
            // disables Modify and Delete.
            recid.Text = "";
        }

        /// <summary>
        /// Loads LSMGR_PICKLIST rows with ITEMTYPE 102 into sexlist, showing ITEMNAME and keeping
        /// SEQUENCE as the value; ITEMCODE is carried as a hidden column. No placeholder row is
        /// added, and the selection is left at -1.
        /// </summary>
        public void fillsexlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            // The drop-down columns are cleared and re-added by hand on each call, so repeated
            // calls do not duplicate them.
            sexlist.DropDownList.ClearStructure();
            sexlist.DropDownList.Columns.Clear();
            sexlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            sexlist.DropDownList.ColumnAutoResize = true;
            sexlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_PICKLIST";
            m_SQLCmd = "select SEQUENCE,ITEMNAME,ITEMCODE from " + dsname + " WHERE ITEMTYPE=102";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            sexlist.DataSource = ds.DefaultViewManager;
            sexlist.DataMember = dsname;
            sexlist.DisplayMember = "ITEMNAME";
            sexlist.ValueMember = "SEQUENCE";
            sexlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
            sexlist.DropDownList.Columns["ITEMNAME"].Visible = true;
            sexlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            sexlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            sexlist.DropDownList.Columns.Add("ITEMCODE", ColumnType.Text);
            sexlist.DropDownList.Columns["ITEMCODE"].Visible = false;
            conn.Close();
            sexlist.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern as fillsexlist for ITEMTYPE 101, but sorted by ITEMCODE and with ITEMCODE
        /// as the value member, so statuslist.Value is an item code, not a picklist sequence. Index
        /// 0, the row with the lowest code, is selected by default.
        /// </summary>
        public void fillstatuslist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            statuslist.DropDownList.ClearStructure();
            statuslist.DropDownList.Columns.Clear();
            statuslist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            statuslist.DropDownList.ColumnAutoResize = true;
            statuslist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_PICKLIST";
            m_SQLCmd = "select SEQUENCE,ITEMNAME,ITEMCODE from " + dsname + " WHERE ITEMTYPE=101 ORDER BY ITEMCODE ASC";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            statuslist.DataSource = ds.DefaultViewManager;
            statuslist.DataMember = dsname;
            statuslist.DisplayMember = "ITEMNAME";
            statuslist.ValueMember = "ITEMCODE";
            statuslist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
            statuslist.DropDownList.Columns["ITEMNAME"].Visible = true;
            statuslist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            statuslist.DropDownList.Columns["SEQUENCE"].Visible = false;
            statuslist.DropDownList.Columns.Add("ITEMCODE", ColumnType.Text);
            statuslist.DropDownList.Columns["ITEMCODE"].Visible = false;
            conn.Close();
            statuslist.SelectedIndex = 0;
        }

        /// <summary>
        /// Fetches only SEQUENCE and ITEMNAME of ITEMTYPE 13 rows, with no placeholder and no
        /// default selection.
        /// </summary>
        public void fillcolorlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            colorlist.DropDownList.ClearStructure();
            colorlist.DropDownList.Columns.Clear();
            colorlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            colorlist.DropDownList.ColumnAutoResize = true;
            colorlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_PICKLIST";
            m_SQLCmd = "select SEQUENCE,ITEMNAME from " + dsname + " WHERE ITEMTYPE=13";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            colorlist.DataSource = ds.DefaultViewManager;
            colorlist.DataMember = dsname;
            colorlist.DisplayMember = "ITEMNAME";
            colorlist.ValueMember = "SEQUENCE";
            colorlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
            colorlist.DropDownList.Columns["ITEMNAME"].Visible = true;
            colorlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            colorlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            conn.Close();
            colorlist.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds the brand list as a UNION of one placeholder row and the ITEMTYPE 14 picklist
        /// rows. The placeholder has SEQUENCE '-999' and name None. It is selected once per
        /// LSMGR_PICKLIST row, so UNION's duplicate removal leaves a single copy, and it is absent
        /// when that table is empty. ORDERNUM 0 and 999 mark the placeholder and the real rows and
        /// stay as hidden columns.
        /// </summary>
        public void fillbrandlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";

            brandlist.DropDownList.ClearStructure();
            brandlist.DropDownList.Columns.Clear();
            brandlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            brandlist.DropDownList.ColumnAutoResize = true;
            brandlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_PICKLIST";
            m_SQLCmd += "select 0 as ORDERNUM,'-999' as SEQUENCE,'None' as ITEMNAME,'' as ITEMDETAIL from " + dsname;
            m_SQLCmd += " UNION ";
            m_SQLCmd += "select 999 as ORDERNUM,SEQUENCE,ITEMNAME,ITEMDETAIL from " + dsname + " WHERE ITEMTYPE=14";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            brandlist.DataSource = ds.DefaultViewManager;
            brandlist.DataMember = dsname;
            brandlist.DisplayMember = "ITEMNAME";
            brandlist.ValueMember = "SEQUENCE";
            brandlist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
            brandlist.DropDownList.Columns["ITEMNAME"].Visible = true;
            brandlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            brandlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            // ITEMDETAIL holds the picture file name that brandlist_ValueChanged loads, kept
            // hidden in the drop-down.
            brandlist.DropDownList.Columns.Add("ITEMDETAIL", ColumnType.Text);
            brandlist.DropDownList.Columns["ITEMDETAIL"].Visible = false;
            brandlist.DropDownList.Columns.Add("ORDERNUM", ColumnType.Text);
            brandlist.DropDownList.Columns["ORDERNUM"].Visible = false;
            conn.Close();
            // Selecting a row raises brandlist_ValueChanged, which may load that brand's picture.
            if (brandlist.DropDownList.RowCount > 0)
                brandlist.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds an N/A placeholder with SEQUENCE '-999', drawn from LSMGR_PICKLIST, and joins it by
        /// UNION to every LSMGR_OWNER row. Both parts land in the table named LSMGR_OWNER. On save
        /// the chosen owner's display text goes to OWNER and its value goes to OWNER_SEQ.
        /// </summary>
        public void fillownerlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            ownerlist.DropDownList.ClearStructure();
            ownerlist.DropDownList.Columns.Clear();
            ownerlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            ownerlist.DropDownList.ColumnAutoResize = true;
            ownerlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_OWNER";
            m_SQLCmd += "select 0 as ORDERNUM,'-999' as SEQUENCE,'N/A' as NAME from LSMGR_PICKLIST ";
            m_SQLCmd += " UNION ";
            m_SQLCmd += "select 999 as ORDERNUM,SEQUENCE,NAME from " + dsname;
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            ownerlist.DataSource = ds.DefaultViewManager;
            ownerlist.DataMember = dsname;
            ownerlist.DisplayMember = "NAME";
            ownerlist.ValueMember = "SEQUENCE";
            ownerlist.DropDownList.Columns.Add("NAME", ColumnType.Text);
            ownerlist.DropDownList.Columns["NAME"].Visible = true;
            ownerlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            ownerlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            ownerlist.DropDownList.Columns.Add("ORDERNUM", ColumnType.Text);
            ownerlist.DropDownList.Columns["ORDERNUM"].Visible = false;
            conn.Close();
            if (ownerlist.DropDownList.RowCount > 0)
                ownerlist.SelectedIndex = 0;
        }

        /// <summary>
        /// Same placeholder-plus-picklist shape as fillbrandlist for ITEMTYPE 4, with N/A as the
        /// placeholder name and the first row selected when any exist.
        /// </summary>
        public void filleoblist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            eoblist.DropDownList.ClearStructure();
            eoblist.DropDownList.Columns.Clear();
            eoblist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            eoblist.DropDownList.ColumnAutoResize = true;
            eoblist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.ColumnHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_PICKLIST";
            m_SQLCmd = "select 0 as ORDERNUM,'-999' as SEQUENCE,'N/A' as ITEMNAME from LSMGR_PICKLIST ";
            m_SQLCmd += " UNION ";
            m_SQLCmd += "select 999 as ORDERNUM,SEQUENCE,ITEMNAME from " + dsname + " WHERE ITEMTYPE=4";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            eoblist.DataSource = ds.DefaultViewManager;
            eoblist.DataMember = dsname;
            eoblist.DisplayMember = "ITEMNAME";
            eoblist.ValueMember = "SEQUENCE";
            eoblist.DropDownList.Columns.Add("ITEMNAME", ColumnType.Text);
            eoblist.DropDownList.Columns["ITEMNAME"].Visible = true;
            eoblist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
            eoblist.DropDownList.Columns["SEQUENCE"].Visible = false;
            eoblist.DropDownList.Columns.Add("ORDERNUM", ColumnType.Text);
            eoblist.DropDownList.Columns["ORDERNUM"].Visible = false;
            conn.Close();
            if (eoblist.DropDownList.RowCount > 0)
                eoblist.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns to browse mode without reloading, so edits made on screen stay visible though
        /// unsaved; inventsavebtn_Click also calls it to leave edit mode after a successful save.
        /// </summary>
        private void inventcancelbtn_Click(object sender, EventArgs e)
        {
            recordbox.Enabled = false;
            ctlbox.Enabled = true;

        }

        private void sexlist_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills breedlist from ITEMTYPE 2 picklist rows. The columns come from RetrieveStructure
        /// rather than being added by hand. There is no placeholder and no default selection, so
        /// getgestperiod has no breed until the user or fillrecinfo picks one.
        /// </summary>
        public void fillbreedlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";

            breedlist.Clear();
            breedlist.DropDownList.Columns.Clear();
            breedlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            breedlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "LSMGR_PICKLIST";
            m_SQLCmd = "select itemname,sequence from " + dsname + " WHERE itemtype=2";
            cmd.CommandText = m_SQLCmd;

            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            breedlist.DataSource = ds.DefaultViewManager;
            breedlist.DataMember = dsname;
            breedlist.DropDownList.RetrieveStructure();
            breedlist.DisplayMember = "ITEMNAME";
            breedlist.ValueMember = "SEQUENCE";
            breedlist.DropDownList.Columns["ITEMNAME"].Visible = true;
            breedlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            breedlist.DropDownList.AutoSizeColumns();
            conn.Close();
            breedlist.Text = "";
            breedlist.SelectedIndex = -1;
        }

        /// <summary>
        /// Lists every LSMGR_RANCH row by RANCH, with SEQUENCE as the value, and leaves nothing
        /// selected.
        /// </summary>
        public void fillranchlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            dbutil d = new dbutil();
            ranchlist.Clear();
            ranchlist.DropDownList.Columns.Clear();
            ranchlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            ranchlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;

            d.debugmessage("fillranchlist 1");
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_ranch";
            m_SQLCmd = "select RANCH,sequence from " + dsname + " ";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            d.debugmessage("fillranchlist 2");
            ranchlist.DataSource = ds.DefaultViewManager;
            ranchlist.DataMember = dsname;
            d.debugmessage("fillranchlist 3");
            ranchlist.DropDownList.RetrieveStructure();
            ranchlist.DisplayMember = "RANCH";
            ranchlist.ValueMember = "SEQUENCE";
            ranchlist.DropDownList.Columns["RANCH"].Visible = true;
            ranchlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            d.debugmessage("fillranchlist 4");
            ranchlist.DropDownList.AutoSizeColumns();
            conn.Close();
            ranchlist.Text = "";
            // Leaving the ranch unselected means fillgrouplist, which runs after this in
            // filllists, sees an empty ranch.
            ranchlist.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the herds whose ranch_seq equals the selected ranch's value and selects the first
        /// one when any exist. If ranchlist.Value is null the ToString call throws, the catch
        /// returns, and herdlist stays cleared with no rows.
        /// </summary>
        public void fillherdlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            herdlist.Clear();
            herdlist.DropDownList.Columns.Clear();
            herdlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            herdlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_herd";
            
            try
            {
                m_SQLCmd = "select HERDNAME,sequence from " + dsname + " where ranch_seq='" + ranchlist.Value.ToString() + "'";
            }
            catch (Exception)
            {
                return;
            }
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            herdlist.DataSource = ds.DefaultViewManager;
            herdlist.DataMember = dsname;
            herdlist.DropDownList.RetrieveStructure();
            herdlist.DisplayMember = "HERDNAME";
            herdlist.ValueMember = "SEQUENCE";
            herdlist.DropDownList.Columns["HERDNAME"].Visible = true;
            herdlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            herdlist.DropDownList.AutoSizeColumns();
            conn.Close();
            herdlist.Text = "";
            if (herdlist.DropDownList.RowCount > 0)
                herdlist.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds a None placeholder with SEQUENCE '-999' to every lsmgr_celldata row.
        /// RetrieveStructure builds the columns, so ORDERNUM has to be hidden explicitly. The first
        /// row becomes the selection when any exist.
        /// </summary>
        public void fillcelllist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            celllist.Clear();
            celllist.DropDownList.Columns.Clear();
            celllist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            celllist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_celldata";
            m_SQLCmd += "select 0 as ORDERNUM,'None' as CELLNAME,'-999' as SEQUENCE from lsmgr_picklist ";
            m_SQLCmd += " UNION ";
            m_SQLCmd += "select 999 as ORDERNUM,CELLNAME,sequence from " + dsname + " ";
            d.debugmessage(m_SQLCmd);
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            celllist.DataSource = ds.DefaultViewManager;
            celllist.DataMember = dsname;
            celllist.DropDownList.RetrieveStructure();
            celllist.DisplayMember = "CELLNAME";
            celllist.ValueMember = "SEQUENCE";
            celllist.DropDownList.Columns["ORDERNUM"].Visible = false;
            celllist.DropDownList.Columns["CELLNAME"].Visible = true;
            celllist.DropDownList.Columns["SEQUENCE"].Visible = false;
            celllist.DropDownList.AutoSizeColumns();
            conn.Close();
            celllist.Text = "";
            if (celllist.DropDownList.RowCount > 0)
                celllist.SelectedIndex = 0;
        }

        /// <summary>
        /// Always queries the None placeholder. Groups are added only when both ranchlist and
        /// herdlist show text, and then they are filtered on both values. With either empty the
        /// list holds just the placeholder, or nothing when LSMGR_PICKLIST is empty.
        /// </summary>
        public void fillgrouplist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            grouplist.Clear();
            grouplist.DropDownList.Columns.Clear();
            grouplist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            grouplist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;

            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_group";
            m_SQLCmd += "select 0 as ORDERNUM,'None' as NAME,'-999' as SEQUENCE from lsmgr_picklist ";
            if (ranchlist.Text != "" && herdlist.Text != "")
            {
                m_SQLCmd += " UNION ";
                m_SQLCmd += "select 999 as ORDERNUM,NAME,sequence from " + dsname;
                m_SQLCmd += " WHERE ranch_seq='" + ranchlist.Value.ToString() + "' AND herd_seq='" + herdlist.Value.ToString() + "'";
            }
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            grouplist.DataSource = ds.DefaultViewManager;
            grouplist.DataMember = dsname;
            grouplist.DropDownList.RetrieveStructure();
            grouplist.DisplayMember = "NAME";
            grouplist.ValueMember = "SEQUENCE";
            grouplist.DropDownList.Columns["NAME"].Visible = true;
            grouplist.DropDownList.Columns["SEQUENCE"].Visible = false;
            grouplist.DropDownList.Columns["ORDERNUM"].Visible = false;
            grouplist.DropDownList.AutoSizeColumns();
            conn.Close();
            grouplist.Text = "";
            if (grouplist.DropDownList.RowCount > 0)
                grouplist.SelectedIndex = 0;
        }

        /// <summary>
        /// Same placeholder-plus-picklist shape for ITEMTYPE 17, with N/A as the placeholder name
        /// and the first row selected when any exist.
        /// </summary>
        public void filldocilitylist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            docilitylist.Clear();
            docilitylist.DropDownList.Columns.Clear();
            docilitylist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            docilitylist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_picklist";
            m_SQLCmd += "select 0 as ORDERNUM,'-999' as SEQUENCE,'N/A' as ITEMNAME from lsmgr_picklist ";
            m_SQLCmd += " UNION ";
            m_SQLCmd += "select 999 as ORDERNUM,SEQUENCE,ITEMNAME from " + dsname + " WHERE ITEMTYPE=17";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            docilitylist.DataSource = ds.DefaultViewManager;
            docilitylist.DataMember = dsname;
            docilitylist.DropDownList.RetrieveStructure();
            docilitylist.DisplayMember = "ITEMNAME";
            docilitylist.ValueMember = "SEQUENCE";
            docilitylist.DropDownList.Columns["ITEMNAME"].Visible = true;
            docilitylist.DropDownList.Columns["SEQUENCE"].Visible = false;
            docilitylist.DropDownList.Columns["ORDERNUM"].Visible = false;
            docilitylist.DropDownList.AutoSizeColumns();
            conn.Close();
            docilitylist.Text = "";
            if (docilitylist.DropDownList.RowCount > 0)
                docilitylist.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the brand image named by the current drop-down row's ITEMDETAIL, read from the
        /// Pictures folder. Rows with an empty ITEMDETAIL, and the '-999' placeholder, are skipped,
        /// and brandpic then keeps whatever image it had before.
        /// </summary>
        private void brandlist_ValueChanged(object sender, EventArgs e)
        {
            dbutil d = new dbutil();
            if (brandlist.DropDownList.GetValue("ITEMDETAIL").ToString() != "" && brandlist.DropDownList.GetValue("SEQUENCE").ToString() != "-999")
            {
                d.debugmessage(d.getdatapath() + "\\" + "Pictures\\" + brandlist.DropDownList.GetValue("ITEMDETAIL"));
                brandpic.Image =
                    Image.FromStream(System.IO.File.OpenRead(d.getdatapath() + "\\" + "Pictures\\" + brandlist.DropDownList.GetValue("ITEMDETAIL")));
            }
        }

        private void inventorytree_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// Chooses insert or update from recid: empty means the form holds a new animal, otherwise
        /// recid names the row to update. Any exception while building or running the SQL shows a
        /// generic message and returns, leaving the form in edit mode so the data can be corrected
        /// and saved again.
        /// </summary>
        private void inventsavebtn_Click(object sender, EventArgs e)
        {
            
            if (recid.Text == "")
            {
                try
                {
                    insertrecord();
                }
                catch (Exception)
                {
                    MessageBox.Show("A problem occured during save, please check your data");
                    return;
                }
                lsmgr_common l = new lsmgr_common();  
                // Only an insert adds a node, so only this path rebuilds the tree; the state saved
                // just before is restored onto the new nodes.
                g_treestate  = l.SaveTreeState(inventorytree);
                l.fillinventorytree(inventorytree);
                l.RestoreTreeState(inventorytree, g_treestate);

            }
            else
            {
                try
                {
                    // An update leaves the tree as it is, so a changed tag, name, ranch or herd
                    // shows there only after a later rebuild.
                    updaterecord();
                }
                catch (Exception)
                {
                    MessageBox.Show("A problem occured during update, please check your data");                    
                    return;
                }

            }
            // Called with null arguments because the handler ignores them; it disables recordbox
            // and enables ctlbox.
            inventcancelbtn_Click(null, null);
        }

        private void inventclosebtn_Click(object sender, EventArgs e)
        {
            // Hides before disposing so the window disappears at once; the instance cannot be
            // shown again after Dispose.
            Hide();
            Dispose();
        }

        private void modifybtn_Click(object sender, EventArgs e)
        {
            // Enters edit mode on the record recid_TextChanged already loaded; nothing is reread.
            recordbox.Enabled = true;
            ctlbox.Enabled = false;
 
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            // clearfrm empties recid, which is what makes the next Save insert.
            clearfrm();
            recordbox.Enabled = true;
            ctlbox.Enabled = false;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each single quote, so a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string sqlquote(string s)
        {
            if (s == null)
                return "";
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Builds one INSERT with a fresh SEQUENCE from getnextsequence and the form's values, then
        /// runs it on its own connection. The VALUES list must keep the column list's order. The
        /// six date slots follow INSERTED in the order BIRTH, WEANED, YEARLING, DAMSIRE, CURRENT
        /// and BRED, and the five lookup values from DAM_SEQ to DOCILITY_SEQ come last.
        /// </summary>
        private void insertrecord()
        {
            dbutil d = new dbutil();
            string dsname, m_SQLCmd;
            OleDbCommand cmd;

            string cs = d.getconnectionstring("selmero");
            dsname = "LSMGR_INVENTORY";
            m_SQLCmd = "insert into " + dsname
                       + " ([SEQUENCE],RANCH_SEQ,HERD_SEQ,TAG,STATUS_CODE,SEX_SEQ,BRAND_SEQ,EOB_SEQ,CELL_SEQ,COLOR_SEQ,HOMEGROWN,TWIN,PREGNANT,NAME,BREED_SEQ,DAM,SIRE,OWNER,NOTES, WEIGHT_CALF,WEIGHT_WEANED,WEIGHT_YEARLING,WEIGHT_DAMSIRE,WEIGHT_CURRENT, PIC_CALF_SEQ,PIC_WEANED_SEQ,PIC_YEARLING_SEQ,PIC_DAMSIRE_SEQ,PIC_CURRENT_SEQ,INSERTED,BIRTH_DT,WEANED_DT,YEARLING_DT,DAMSIRE_DT,CURRENT_DT,BRED_DT,DAM_SEQ,SIRE_SEQ,OWNER_SEQ,GROUP_SEQ,DOCILITY_SEQ )";
            // Combo values go in as their quoted ToString text; STATUS_CODE alone is unquoted, and
            // the checkbox states become True or False through bool's ToString. DAM, SIRE and
            // OWNER take the combos' display text, while the matching *_SEQ columns later take
            // their values.
            m_SQLCmd = m_SQLCmd + " VALUES ('" + d.getnextsequence() + "','" + ranchlist.Value.ToString() + "','"
                       + herdlist.Value.ToString() + "','" + sqlquote(tagval.Text) + "'," + statuslist.Value.ToString() + ",'"
                       + sexlist.Value.ToString() + "','" + brandlist.Value.ToString() + "','" + eoblist.Value.ToString() + "','"
                       + celllist.Value.ToString() + "','" + colorlist.Value.ToString() + "'," + homegrown.Checked + "," + twin.Checked + "," + pregnantcb.Checked + ",'" + sqlquote(nameval.Text) + "','" + breedlist.Value.ToString() + "','" + sqlquote(damlist.Text) + "','" + sqlquote(sirelist.Text) + "','" + sqlquote(ownerlist.Text) + "','" + sqlquote(notes.Text) + "'";
            // Weights and picture sequence names follow in column order, then INSERTED receives
            // the current time as a #-delimited date literal.
            m_SQLCmd = m_SQLCmd + ",'" + birthweight.Value.ToString() + "','" + weanweight.Value.ToString() + "','" + yearweight.Value.ToString() + "','" + damweight.Value.ToString() + "','" + currentweight.Value.ToString() + "','" + picbirthseq.Text + "','" + picweanseq.Text + "','" + picyearseq.Text + "','" + picdamseq.Text + "','" + piccurrentseq.Text + "',#" + DateTime.Now + "#";
            // Each nullable date is written either as a #-delimited short date or as null, so an
            // empty calendar stores no date.
            if (!birth.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + ",#" + birth.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + ",null";
            }
            if (!wean.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + ",#" + wean.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + ",null";
            }
            if (!year.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + ",#" + year.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + ",null";
            }
            if (!dam.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + ",#" + dam.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + ",null";
            }
            if (!current.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + ",#" + current.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + ",null";
            }
            if (!breddate.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + ",#" + breddate.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + ",null";
            }
            // Closes the VALUES list with the five lookup sequences, in the column list's order.
            m_SQLCmd = m_SQLCmd + ",'" + damlist.Value.ToString() + "','" + sirelist.Value.ToString() + "','" + ownerlist.Value.ToString() + "','" + grouplist.Value.ToString() + "','" + docilitylist.Value.ToString() + "')";
            d.debugmessage(m_SQLCmd);
            OleDbConnection conn = new OleDbConnection(cs);
            conn.Open();
            cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            cmd.CommandText = m_SQLCmd;

            // The adapter only carries the command: ExecuteNonQuery runs it directly, and no
            // DataSet is involved.
            da.InsertCommand = cmd;
            da.InsertCommand.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Rewrites every editable column of the row whose sequence equals recid and stamps UPDATED
        /// with the current time; SEQUENCE and INSERTED are left as they are. The fixed part of the
        /// SET list ends with a comma so the date clauses can follow.
        /// </summary>
        private void updaterecord()
        {
            dbutil d = new dbutil();
            string dsname, m_SQLCmd;
            OleDbCommand cmd;

            string cs = d.getconnectionstring("selmero");
            dsname = "LSMGR_INVENTORY";
            // Unlike in the insert, the weights are written unquoted here.
            m_SQLCmd = "update " + dsname + " SET RANCH_SEQ='" + ranchlist.Value.ToString() + "' , HERD_SEQ='" + herdlist.Value.ToString() + "' , TAG='" + sqlquote(tagval.Text) + "' , STATUS_CODE=" + statuslist.Value.ToString() + " , SEX_SEQ='" + sexlist.Value.ToString() + "' , BRAND_SEQ='" + brandlist.Value.ToString() + "' , EOB_SEQ='" + eoblist.Value.ToString() + "' , CELL_SEQ='" + celllist.Value.ToString() + "' , COLOR_SEQ='" + colorlist.Value.ToString() + "' , HOMEGROWN=" + homegrown.Checked + " , TWIN=" + twin.Checked + " , PREGNANT=" + pregnantcb.Checked + " , NAME='" + sqlquote(nameval.Text) + "' ,BREED_SEQ='" + breedlist.Value.ToString() + "' , DAM='" + sqlquote(damlist.Text) + "' , SIRE='" + sqlquote(sirelist.Text) + "' , OWNER='" + sqlquote(ownerlist.Text) + "' , WEIGHT_CALF=" + birthweight.Value.ToString() + " , WEIGHT_WEANED=" + weanweight.Value.ToString() + " , WEIGHT_YEARLING=" + yearweight.Value.ToString() + " , WEIGHT_DAMSIRE=" + damweight.Value.ToString() + " , WEIGHT_CURRENT=" + currentweight.Value.ToString() + " , PIC_CALF_SEQ='" + picbirthseq.Text + "' , PIC_WEANED_SEQ='" + picweanseq.Text + "' , PIC_YEARLING_SEQ='" + picyearseq.Text + "' , PIC_DAMSIRE_SEQ='" + picdamseq.Text + "' , PIC_CURRENT_SEQ='" + piccurrentseq.Text + "', UPDATED=#" + DateTime.Now + "#,NOTES='" + sqlquote(notes.Text) + "', DAM_SEQ='"+ damlist.Value.ToString() + "', SIRE_SEQ='"+ sirelist.Value.ToString() + "', OWNER_SEQ='"+ ownerlist.Value.ToString() + "', GROUP_SEQ='"+ grouplist.Value.ToString() + "', DOCILITY_SEQ='"+ docilitylist.Value.ToString() + "', ";
            // Every date clause except BRED_DT ends with a comma; BRED_DT comes last and has none,
            // so a clause added after it needs a leading comma.
            if (!birth.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + "BIRTH_DT=#" + birth.Value.ToShortDateString() + "#,";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + "BIRTH_DT=null,";
            }
            if (!wean.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + "WEANED_DT=#" + wean.Value.ToShortDateString() + "#,";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + "WEANED_DT=null,";
            }
            if (!year.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + "YEARLING_DT=#" + year.Value.ToShortDateString() + "#,";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + "YEARLING_DT=null,";
            }
            if (!dam.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + "DAMSIRE_DT=#" + dam.Value.ToShortDateString() + "#,";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + "DAMSIRE_DT=null,";
            }
            if (!current.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + "CURRENT_DT=#" + current.Value.ToShortDateString() + "#,";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + "CURRENT_DT=null, ";
            }
            if (!breddate.IsNullDate)
            {
                m_SQLCmd = m_SQLCmd + "BRED_DT=#" + breddate.Value.ToShortDateString() + "#";
            }
            else
            {
                m_SQLCmd = m_SQLCmd + "BRED_DT=null ";
            }
            // recid goes through sqlquote; if no row has that sequence, the update changes nothing
            // and raises no error.
            m_SQLCmd = m_SQLCmd + " where sequence='" + sqlquote(recid.Text) + "'";
            d.debugmessage(m_SQLCmd);
            OleDbConnection conn = new OleDbConnection(cs);
            conn.Open();
            cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            cmd.CommandText = m_SQLCmd;
            da.UpdateCommand = cmd;
            da.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// Keeps herdlist in step with the ranch: any ranch change, whether by the user,
        /// fillranchlist or fillrecinfo, reloads the herds and selects the first one.
        /// </summary>
        private void ranchlist_ValueChanged(object sender, EventArgs e)
        {
            fillherdlist();
        }

        /// <summary>
        /// Offers an Unknown row with SEQUENCE '-999' plus every inventory animal whose sex_seq
        /// points at the picklist entry of ITEMTYPE 102 with ITEMCODE 4. The display text is
        /// TAGNAME, built as in the tree query. The placeholder is selected from LSMGR_INVENTORY,
        /// so an empty inventory gives an empty list.
        /// </summary>
        public void filldamlist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";

            damlist.Clear();
            damlist.DropDownList.Columns.Clear();
            damlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            damlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_inventory";

            m_SQLCmd = "SELECT 0 as ORDERNUM,'' as TAG,'Unknown' AS TAGNAME,'-999' AS SEQUENCE FROM LSMGR_INVENTORY";
            m_SQLCmd += " UNION ";
            m_SQLCmd += "SELECT 999 as ORDERNUM,TAG,TAG & iif(len(name)>0,'  ('&name&')','') AS TAGNAME,LSMGR_INVENTORY.[SEQUENCE] FROM LSMGR_INVENTORY,LSMGR_PICKLIST WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=4 ";
            
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            damlist.DataSource = ds.DefaultViewManager;
            damlist.DataMember = dsname;
            damlist.DropDownList.RetrieveStructure();
            damlist.DisplayMember = "TAGNAME";
            damlist.ValueMember = "SEQUENCE";
            damlist.DropDownList.Columns["TAGNAME"].Visible = true;
            damlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            damlist.DropDownList.Columns["TAG"].Visible = false;
            damlist.DropDownList.Columns["ORDERNUM"].Visible = false;
            damlist.DropDownList.AutoSizeColumns();
            conn.Close();
            damlist.Text = "";
            if (damlist.DropDownList.RowCount > 0)
                damlist.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as filldamlist except that the picklist entry must have ITEMCODE 1.
        /// </summary>
        public void fillsirelist()
        {
            DataSet ds;
            string dsname = "";
            string m_SQLCmd = "";
            sirelist.Clear();
            sirelist.DropDownList.Columns.Clear();
            sirelist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            sirelist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();
            ds = new DataSet();
            dsname = "lsmgr_inventory";
            m_SQLCmd = "SELECT 0 as ORDERNUM,'' as TAG,'Unknown' AS TAGNAME,'-999' AS SEQUENCE FROM LSMGR_INVENTORY";
            m_SQLCmd += " UNION ";
            m_SQLCmd += "SELECT 999 as ORDERNUM,TAG,TAG & iif(len(name)>0,'  ('&name&')','') AS TAGNAME,LSMGR_INVENTORY.[SEQUENCE] FROM LSMGR_INVENTORY,LSMGR_PICKLIST WHERE LSMGR_INVENTORY.sex_seq=LSMGR_PICKLIST.SEQUENCE and LSMGR_PICKLIST.ITEMTYPE=102 and LSMGR_PICKLIST.ITEMCODE=1 ";
            cmd.CommandText = m_SQLCmd;
            da.SelectCommand = cmd;
            da.Fill(ds, dsname);
            DataTable dt = ds.Tables[dsname];
            sirelist.DataSource = ds.DefaultViewManager;
            sirelist.DataMember = dsname;
            sirelist.DropDownList.RetrieveStructure();
            sirelist.DisplayMember = "TAGNAME";
            sirelist.ValueMember = "SEQUENCE";
            sirelist.DropDownList.Columns["TAGNAME"].Visible = true;
            sirelist.DropDownList.Columns["SEQUENCE"].Visible = false;
            sirelist.DropDownList.Columns["TAG"].Visible = false;
            sirelist.DropDownList.Columns["ORDERNUM"].Visible = false;

            sirelist.DropDownList.AutoSizeColumns();
            conn.Close();
            sirelist.Text = "";
            if (sirelist.DropDownList.RowCount > 0)
                sirelist.SelectedIndex = 0;
        }

        /// <summary>
        /// Mouse clicks, not AfterSelect, drive record loading. A node whose Name contains ~STOCK
        /// is turned into a record key by lsmgr_common.nodeseq and written to recid, whose
        /// TextChanged handler loads the row. Any other node clears the form and leaves no record
        /// selected.
        /// </summary>
        private void inventorytree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            dbutil d = new dbutil();
            d.debugmessage(e.Node.Name);
            if (e.Node.Name.Contains("~STOCK"))
            {
                // Clearing first means columns left blank in the new row show empty values rather
                // than the previous animal's.
                clearfrm();
                lsmgr_common c = new lsmgr_common();
                recid.Text = c.nodeseq(e.Node.Name);
            }
            else
            {
                // Clearing recid first makes recid_TextChanged run clearfrm and disable Modify and
                // Delete when a record was shown; the explicit call then resets the form in either
                // case.
                recid.Text = "";
                clearfrm();
            }
        }

        /// <summary>
        /// Switches between a loaded record and none: a non-empty key loads the row and enables
        /// Modify and Delete, and an empty key clears the form and disables both.
        /// </summary>
        private void recid_TextChanged(object sender, EventArgs e)
        {
            if (recid.Text != "")
            {
                fillrecinfo();
                modifybtn.Enabled = true;
                delbtn.Enabled = true;
            }
            else
            {
                clearfrm();
                modifybtn.Enabled = false;
                delbtn.Enabled = false;
            }
        }

        /// <summary>
        /// Only toggles whether the bred date can be edited; unchecking keeps the bred and delivery
        /// dates, and a non-empty bred date is still saved.
        /// </summary>
        private void pregnantcb_CheckedChanged(object sender, EventArgs e)
        {
            if (pregnantcb.Checked)
            {
                breddate.Enabled = true;
            }
            else
            {
                breddate.Enabled = false;
            }
        }

        private void delbtn_Click(object sender, EventArgs e)
        {
            // Deletes only after a Yes answer; any other answer leaves the row in place.
            if (MessageBox.Show("Are you sure you want to delete this item?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                deleteitem();
            }
        }

        /// <summary>
        /// Deletes the row whose SEQUENCE equals recid, then rebuilds the tree through lsmgr_common
        /// and restores its saved state. recid and the form fields are not changed here.
        /// </summary>
        private void deleteitem()
        {
            string m_SQLCmd = "";
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string dsname = "lsmgr_inventory";
            string seq = "";
            seq = recid.Text;
            dbutil d = new dbutil();
            OleDbConnection conn = new OleDbConnection(d.getconnectionstring("selmero"));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            m_SQLCmd = "delete from " + dsname + " where [SEQUENCE]='" + sqlquote(seq) + "'";
            cmd.CommandText = m_SQLCmd;
            da.DeleteCommand = cmd;
            da.DeleteCommand.ExecuteNonQuery();
            conn.Close();
            lsmgr_common l = new lsmgr_common();  
            g_treestate = l.SaveTreeState(inventorytree);
            l.fillinventorytree(inventorytree);
            l.RestoreTreeState(inventorytree, g_treestate);
        }

        /// <summary>
        /// The delivery date is the bred date plus gestperiod days, converted to double for
        /// AddDays: a gestperiod of 275 puts it 275 days after the bred date, and 0 makes the two
        /// equal. adjdefsbtn_Click calls this directly after changing gestperiod.
        /// </summary>
        private void breddate_ValueChanged(object sender, EventArgs e)
        {
            dbutil d = new dbutil();
            deliverdate.Value = breddate.Value.AddDays(Convert.ToDouble(gestperiod.Value));
            d.debugmessage("breddate_ValueChanged");
        }

        private void breddate_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens lsmgr_weights modally, then reads the misc setting LSMGR_GEST into gestperiod. An
        /// empty setting is replaced by 275, which is also stored back with setmiscvalue so the
        /// next call finds it. The delivery date is then recomputed with the new period.
        /// </summary>
        private void adjdefsbtn_Click(object sender, EventArgs e)
        {
            dbutil da = new dbutil();


            // get weights ranges and settings
            lsmgr_weights wr = new lsmgr_weights();
            wr.StartPosition = FormStartPosition.CenterParent;
            wr.ShowDialog(this);

            if (da.getmiscvalue("LSMGR_GEST") == "") {
                gestperiod.Text = "275";
                da.setmiscvalue("LSMGR_GEST", gestperiod.Value.ToString());
            }
            else
            {
                gestperiod.Text = da.getmiscvalue("LSMGR_GEST");
            }
            // Called directly because changing gestperiod does not raise breddate's ValueChanged.
            breddate_ValueChanged(null, null);
        }

        /// <summary>
        /// Sets gestperiod from LSMGR_DEFWEIGHTS, first from the GEST value for the selected
        /// breed's sequence and, when that is empty, from the GEST value stored under DEFAULT. For
        /// example, an empty breed value with a DEFAULT of 275 gives 275. Any exception, such as a
        /// null breed value or non-numeric text, leaves the count at 0. Returns the breed-specific
        /// text, which is empty whenever the default was used.
        /// </summary>
        private String getgestperiod()
        {
            lsmgr_common l = new lsmgr_common();
            int gestdays=0;
            string breed = "";
            string breedvalue = "";

            try
            {
                breed = breedlist.Value.ToString();
                
                breedvalue=l.getbreedvalue("LSMGR_DEFWEIGHTS", "GEST", breed);
                if (breedvalue == "")
                    gestdays = Int32.Parse(l.getbreedvalue("LSMGR_DEFWEIGHTS", "GEST", "DEFAULT"));
                else
                    gestdays = Int32.Parse(breedvalue);

            }
            catch (Exception ){}
            gestperiod.Value = gestdays;
            return breedvalue;
        }


        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Disposing the designer container releases the components registered with it;
                    // base.Dispose then disposes the form and its controls.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout damlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(lsmgr_stock));
            Janus.Windows.GridEX.GridEXLayout colorlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout herdlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout ownerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout sirelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout brandlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grouplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout celllist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout sexlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout eoblist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout statuslist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout docilitylist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout breedlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout ranchlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            TreeNode treeNode17 = new TreeNode("C 101 (little red)");
            TreeNode treeNode18 = new TreeNode("C 104");
            TreeNode treeNode19 = new TreeNode("119");
            TreeNode treeNode20 = new TreeNode("201");
            TreeNode treeNode21 = new TreeNode("B 233 (blue)");
            TreeNode treeNode22 = new TreeNode("C 417");
            TreeNode treeNode23 = new TreeNode("431");
            TreeNode treeNode24 = new TreeNode("Herd1", new TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            TreeNode treeNode25 = new TreeNode("B 501 (buck)");
            TreeNode treeNode26 = new TreeNode("C 193");
            TreeNode treeNode27 = new TreeNode("131");
            TreeNode treeNode28 = new TreeNode("277");
            TreeNode treeNode29 = new TreeNode("211");
            TreeNode treeNode30 = new TreeNode("Sample Cows (group)", new TreeNode[] {
            treeNode28,
            treeNode29});
            TreeNode treeNode31 = new TreeNode("Herd2", new TreeNode[] {
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode30});
            TreeNode treeNode32 = new TreeNode("Example Ranch", new TreeNode[] {
            treeNode24,
            treeNode31});
            TreeNode treeNode33 = new TreeNode("Another Herd");
            TreeNode treeNode34 = new TreeNode("Another Ranch", new TreeNode[] {
            treeNode33});
            tagval = new Janus.Windows.GridEX.EditControls.EditBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            damlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            colorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            herdlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            ownerlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            sirelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            brandlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            grouplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            celllist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            label9 = new Label();
            notes = new Janus.Windows.GridEX.EditControls.EditBox();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            grouplabel = new Label();
            label11 = new Label();
            label12 = new Label();
            sexlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            label14 = new Label();
            eoblist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            homegrown = new Janus.Windows.EditControls.UICheckBox();
            twin = new Janus.Windows.EditControls.UICheckBox();
            label13 = new Label();
            label15 = new Label();
            label16 = new Label();
            damsirelabel = new Label();
            label18 = new Label();
            datesbox = new Janus.Windows.EditControls.UIGroupBox();
            picdam = new PictureBox();
            piccurrent = new PictureBox();
            picyear = new PictureBox();
            picwean = new PictureBox();
            picbirth = new PictureBox();
            piccurrentseq = new Janus.Windows.GridEX.EditControls.EditBox();
            picdamseq = new Janus.Windows.GridEX.EditControls.EditBox();
            picyearseq = new Janus.Windows.GridEX.EditControls.EditBox();
            picweanseq = new Janus.Windows.GridEX.EditControls.EditBox();
            picbirthseq = new Janus.Windows.GridEX.EditControls.EditBox();
            picadddam = new Janus.Windows.EditControls.UIButton();
            picaddcurrent = new Janus.Windows.EditControls.UIButton();
            picaddyear = new Janus.Windows.EditControls.UIButton();
            picaddwean = new Janus.Windows.EditControls.UIButton();
            picaddbirth = new Janus.Windows.EditControls.UIButton();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            label19 = new Label();
            damweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            currentweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            yearweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            weanweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            birthweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            dam = new Janus.Windows.CalendarCombo.CalendarCombo();
            current = new Janus.Windows.CalendarCombo.CalendarCombo();
            year = new Janus.Windows.CalendarCombo.CalendarCombo();
            wean = new Janus.Windows.CalendarCombo.CalendarCombo();
            birth = new Janus.Windows.CalendarCombo.CalendarCombo();
            inventcancelbtn = new Janus.Windows.EditControls.UIButton();
            inventsavebtn = new Janus.Windows.EditControls.UIButton();
            openFileDialog1 = new OpenFileDialog();
            statuslist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            infobox = new Janus.Windows.EditControls.UIGroupBox();
            docilitylist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            label27 = new Label();
            pregbox = new Janus.Windows.EditControls.UIGroupBox();
            adjdefsbtn = new Janus.Windows.EditControls.UIButton();
            label26 = new Label();
            breddate = new Janus.Windows.CalendarCombo.CalendarCombo();
            label10 = new Label();
            deliverdate = new Janus.Windows.CalendarCombo.CalendarCombo();
            pregnantcb = new Janus.Windows.EditControls.UICheckBox();
            gestperiod = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            detailbox = new Janus.Windows.EditControls.UIGroupBox();
            brandpic = new PictureBox();
            breedlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            label24 = new Label();
            label17 = new Label();
            ranchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            orgbox = new Janus.Windows.EditControls.UIGroupBox();
            inventorytree = new TreeView();
            statusbox = new Janus.Windows.EditControls.UIGroupBox();
            nameval = new Janus.Windows.GridEX.EditControls.EditBox();
            label25 = new Label();
            addbtn = new Janus.Windows.EditControls.UIButton();
            modifybtn = new Janus.Windows.EditControls.UIButton();
            inventclosebtn = new Janus.Windows.EditControls.UIButton();
            recordbox = new Janus.Windows.EditControls.UIGroupBox();
            label31 = new Label();
            recinfo = new GridEX();
            recid = new Janus.Windows.GridEX.EditControls.EditBox();
            delbtn = new Janus.Windows.EditControls.UIButton();
            ctlbox = new Janus.Windows.EditControls.UIGroupBox();
            ((ISupportInitialize)(damlist)).BeginInit();
            ((ISupportInitialize)(colorlist)).BeginInit();
            ((ISupportInitialize)(herdlist)).BeginInit();
            ((ISupportInitialize)(ownerlist)).BeginInit();
            ((ISupportInitialize)(sirelist)).BeginInit();
            ((ISupportInitialize)(brandlist)).BeginInit();
            ((ISupportInitialize)(grouplist)).BeginInit();
            ((ISupportInitialize)(celllist)).BeginInit();
            ((ISupportInitialize)(sexlist)).BeginInit();
            ((ISupportInitialize)(eoblist)).BeginInit();
            ((ISupportInitialize)(datesbox)).BeginInit();
            datesbox.SuspendLayout();
            ((ISupportInitialize)(picdam)).BeginInit();
            ((ISupportInitialize)(piccurrent)).BeginInit();
            ((ISupportInitialize)(picyear)).BeginInit();
            ((ISupportInitialize)(picwean)).BeginInit();
            ((ISupportInitialize)(picbirth)).BeginInit();
            ((ISupportInitialize)(statuslist)).BeginInit();
            ((ISupportInitialize)(infobox)).BeginInit();
            infobox.SuspendLayout();
            ((ISupportInitialize)(docilitylist)).BeginInit();
            ((ISupportInitialize)(pregbox)).BeginInit();
            pregbox.SuspendLayout();
            ((ISupportInitialize)(detailbox)).BeginInit();
            detailbox.SuspendLayout();
            ((ISupportInitialize)(brandpic)).BeginInit();
            ((ISupportInitialize)(breedlist)).BeginInit();
            ((ISupportInitialize)(ranchlist)).BeginInit();
            ((ISupportInitialize)(orgbox)).BeginInit();
            orgbox.SuspendLayout();
            ((ISupportInitialize)(statusbox)).BeginInit();
            statusbox.SuspendLayout();
            ((ISupportInitialize)(recordbox)).BeginInit();
            recordbox.SuspendLayout();
            ((ISupportInitialize)(recinfo)).BeginInit();
            ((ISupportInitialize)(ctlbox)).BeginInit();
            ctlbox.SuspendLayout();
            SuspendLayout();
            // 
            // tagval
            // 
            tagval.Location = new System.Drawing.Point(60, 21);
            tagval.Name = "tagval";
            tagval.Size = new System.Drawing.Size(67, 20);
            tagval.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(25, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 1;
            label1.Text = "Tag:";
            label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(163, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 13);
            label2.TabIndex = 2;
            label2.Text = "Status:";
            label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(43, 237);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 13);
            label3.TabIndex = 5;
            label3.Text = "Owner:";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label3.Click += new System.EventHandler(label3_Click);
            // 
            // damlist
            // 
            damlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            damlist_DesignTimeLayout.LayoutString = resources.GetString("damlist_DesignTimeLayout.LayoutString");
            damlist.DesignTimeLayout = damlist_DesignTimeLayout;
            damlist.Location = new System.Drawing.Point(92, 18);
            damlist.Name = "damlist";
            damlist.SelectedIndex = -1;
            damlist.SelectedItem = null;
            damlist.Size = new System.Drawing.Size(223, 20);
            damlist.TabIndex = 6;
            // 
            // colorlist
            // 
            colorlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            colorlist_DesignTimeLayout.LayoutString = resources.GetString("colorlist_DesignTimeLayout.LayoutString");
            colorlist.DesignTimeLayout = colorlist_DesignTimeLayout;
            colorlist.Location = new System.Drawing.Point(92, 129);
            colorlist.Name = "colorlist";
            colorlist.SelectedIndex = -1;
            colorlist.SelectedItem = null;
            colorlist.Size = new System.Drawing.Size(115, 20);
            colorlist.TabIndex = 10;
            colorlist.Tag = "13";
            // 
            // herdlist
            // 
            herdlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            herdlist_DesignTimeLayout.LayoutString = resources.GetString("herdlist_DesignTimeLayout.LayoutString");
            herdlist.DesignTimeLayout = herdlist_DesignTimeLayout;
            herdlist.Location = new System.Drawing.Point(73, 49);
            herdlist.Name = "herdlist";
            herdlist.SelectedIndex = -1;
            herdlist.SelectedItem = null;
            herdlist.Size = new System.Drawing.Size(112, 20);
            herdlist.TabIndex = 4;
            // 
            // ownerlist
            // 
            ownerlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            ownerlist_DesignTimeLayout.LayoutString = resources.GetString("ownerlist_DesignTimeLayout.LayoutString");
            ownerlist.DesignTimeLayout = ownerlist_DesignTimeLayout;
            ownerlist.Location = new System.Drawing.Point(92, 237);
            ownerlist.Name = "ownerlist";
            ownerlist.SelectedIndex = -1;
            ownerlist.SelectedItem = null;
            ownerlist.Size = new System.Drawing.Size(223, 20);
            ownerlist.TabIndex = 14;
            // 
            // sirelist
            // 
            sirelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            sirelist_DesignTimeLayout.LayoutString = resources.GetString("sirelist_DesignTimeLayout.LayoutString");
            sirelist.DesignTimeLayout = sirelist_DesignTimeLayout;
            sirelist.Location = new System.Drawing.Point(92, 47);
            sirelist.Name = "sirelist";
            sirelist.SelectedIndex = -1;
            sirelist.SelectedItem = null;
            sirelist.Size = new System.Drawing.Size(223, 20);
            sirelist.TabIndex = 7;
            // 
            // brandlist
            // 
            brandlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            brandlist_DesignTimeLayout.LayoutString = resources.GetString("brandlist_DesignTimeLayout.LayoutString");
            brandlist.DesignTimeLayout = brandlist_DesignTimeLayout;
            brandlist.Location = new System.Drawing.Point(92, 208);
            brandlist.Name = "brandlist";
            brandlist.SelectedIndex = -1;
            brandlist.SelectedItem = null;
            brandlist.Size = new System.Drawing.Size(115, 20);
            brandlist.TabIndex = 13;
            brandlist.Tag = "14";
            brandlist.ValueChanged += new EventHandler(brandlist_ValueChanged);
            // 
            // grouplist
            // 
            grouplist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            grouplist_DesignTimeLayout.LayoutString = resources.GetString("grouplist_DesignTimeLayout.LayoutString");
            grouplist.DesignTimeLayout = grouplist_DesignTimeLayout;
            grouplist.Location = new System.Drawing.Point(248, 47);
            grouplist.Name = "grouplist";
            grouplist.SelectedIndex = -1;
            grouplist.SelectedItem = null;
            grouplist.Size = new System.Drawing.Size(95, 20);
            grouplist.TabIndex = 5;
            grouplist.Tag = "15";
            // 
            // celllist
            // 
            celllist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            celllist_DesignTimeLayout.LayoutString = resources.GetString("celllist_DesignTimeLayout.LayoutString");
            celllist.DesignTimeLayout = celllist_DesignTimeLayout;
            celllist.Location = new System.Drawing.Point(92, 181);
            celllist.Name = "celllist";
            celllist.SelectedIndex = -1;
            celllist.SelectedItem = null;
            celllist.Size = new System.Drawing.Size(115, 20);
            celllist.TabIndex = 12;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(39, 438);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(38, 13);
            label9.TabIndex = 238;
            label9.Text = "Notes:";
            label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // notes
            // 
            notes.Location = new System.Drawing.Point(81, 438);
            notes.Multiline = true;
            notes.Name = "notes";
            notes.Size = new System.Drawing.Size(660, 59);
            notes.TabIndex = 26;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Blue;
            label4.Location = new System.Drawing.Point(52, 22);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 13);
            label4.TabIndex = 239;
            label4.Text = "Dam:";
            label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Blue;
            label5.Location = new System.Drawing.Point(50, 133);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 13);
            label5.TabIndex = 240;
            label5.Text = "Color:";
            label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.Blue;
            label6.Location = new System.Drawing.Point(32, 50);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(33, 13);
            label6.TabIndex = 241;
            label6.Text = "Herd:";
            label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.Blue;
            label7.Location = new System.Drawing.Point(56, 50);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(28, 13);
            label7.TabIndex = 242;
            label7.Text = "Sire:";
            label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label7.Click += new System.EventHandler(label7_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(46, 210);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(38, 13);
            label8.TabIndex = 243;
            label8.Text = "Brand:";
            label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grouplabel
            // 
            grouplabel.AutoSize = true;
            grouplabel.Location = new System.Drawing.Point(201, 49);
            grouplabel.Name = "grouplabel";
            grouplabel.Size = new System.Drawing.Size(39, 13);
            grouplabel.TabIndex = 244;
            grouplabel.Text = "Group:";
            grouplabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(18, 183);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(66, 13);
            label11.TabIndex = 245;
            label11.Text = "Grazing Cell:";
            label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = System.Drawing.Color.Blue;
            label12.Location = new System.Drawing.Point(56, 155);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(28, 13);
            label12.TabIndex = 247;
            label12.Text = "Sex:";
            label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sexlist
            // 
            sexlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            sexlist_DesignTimeLayout.LayoutString = resources.GetString("sexlist_DesignTimeLayout.LayoutString");
            sexlist.DesignTimeLayout = sexlist_DesignTimeLayout;
            sexlist.Location = new System.Drawing.Point(92, 155);
            sexlist.Name = "sexlist";
            sexlist.SelectedIndex = -1;
            sexlist.SelectedItem = null;
            sexlist.Size = new System.Drawing.Size(95, 20);
            sexlist.TabIndex = 11;
            sexlist.ValueChanged += new EventHandler(sexlist_ValueChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.Color.Blue;
            label14.Location = new System.Drawing.Point(52, 78);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(32, 13);
            label14.TabIndex = 251;
            label14.Text = "EOB:";
            label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // eoblist
            // 
            eoblist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            eoblist_DesignTimeLayout.LayoutString = resources.GetString("eoblist_DesignTimeLayout.LayoutString");
            eoblist.DesignTimeLayout = eoblist_DesignTimeLayout;
            eoblist.Location = new System.Drawing.Point(92, 75);
            eoblist.Name = "eoblist";
            eoblist.SelectedIndex = -1;
            eoblist.SelectedItem = null;
            eoblist.Size = new System.Drawing.Size(223, 20);
            eoblist.TabIndex = 250;
            eoblist.Tag = "8";
            // 
            // homegrown
            // 
            homegrown.Location = new System.Drawing.Point(6, 11);
            homegrown.Name = "homegrown";
            homegrown.Size = new System.Drawing.Size(77, 19);
            homegrown.TabIndex = 253;
            homegrown.TabStop = false;
            homegrown.Text = "Homegrown";
            // 
            // twin
            // 
            twin.Location = new System.Drawing.Point(6, 34);
            twin.Name = "twin";
            twin.Size = new System.Drawing.Size(77, 19);
            twin.TabIndex = 254;
            twin.TabStop = false;
            twin.Text = "Twin";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(20, 274);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(44, 13);
            label13.TabIndex = 259;
            label13.Text = "Current:";
            label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(14, 167);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(48, 13);
            label15.TabIndex = 258;
            label15.Text = "Yearling:";
            label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(23, 116);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(39, 13);
            label16.TabIndex = 257;
            label16.Text = "Wean:";
            label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // damsirelabel
            // 
            damsirelabel.AutoSize = true;
            damsirelabel.Location = new System.Drawing.Point(7, 218);
            damsirelabel.Name = "damsirelabel";
            damsirelabel.Size = new System.Drawing.Size(55, 13);
            damsirelabel.TabIndex = 256;
            damsirelabel.Text = "Dam/Sire:";
            damsirelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(31, 66);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(31, 13);
            label18.TabIndex = 255;
            label18.Text = "Birth:";
            label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // datesbox
            // 
            datesbox.Controls.Add(picdam);
            datesbox.Controls.Add(piccurrent);
            datesbox.Controls.Add(picyear);
            datesbox.Controls.Add(picwean);
            datesbox.Controls.Add(picbirth);
            datesbox.Controls.Add(piccurrentseq);
            datesbox.Controls.Add(picdamseq);
            datesbox.Controls.Add(picyearseq);
            datesbox.Controls.Add(picweanseq);
            datesbox.Controls.Add(picbirthseq);
            datesbox.Controls.Add(picadddam);
            datesbox.Controls.Add(picaddcurrent);
            datesbox.Controls.Add(picaddyear);
            datesbox.Controls.Add(picaddwean);
            datesbox.Controls.Add(picaddbirth);
            datesbox.Controls.Add(label23);
            datesbox.Controls.Add(label22);
            datesbox.Controls.Add(label21);
            datesbox.Controls.Add(label20);
            datesbox.Controls.Add(label19);
            datesbox.Controls.Add(damweight);
            datesbox.Controls.Add(currentweight);
            datesbox.Controls.Add(yearweight);
            datesbox.Controls.Add(weanweight);
            datesbox.Controls.Add(birthweight);
            datesbox.Controls.Add(dam);
            datesbox.Controls.Add(current);
            datesbox.Controls.Add(year);
            datesbox.Controls.Add(wean);
            datesbox.Controls.Add(birth);
            datesbox.Controls.Add(label15);
            datesbox.Controls.Add(label13);
            datesbox.Controls.Add(label18);
            datesbox.Controls.Add(damsirelabel);
            datesbox.Controls.Add(label16);
            datesbox.Location = new System.Drawing.Point(378, 78);
            datesbox.Name = "datesbox";
            datesbox.Size = new System.Drawing.Size(363, 354);
            datesbox.TabIndex = 260;
            datesbox.Text = "Dates/Weights";
            // 
            // picdam
            // 
            picdam.Image = ((System.Drawing.Image)(resources.GetObject("picdam.Image")));
            picdam.Location = new System.Drawing.Point(268, 206);
            picdam.Name = "picdam";
            picdam.Size = new System.Drawing.Size(63, 46);
            picdam.SizeMode = PictureBoxSizeMode.StretchImage;
            picdam.TabIndex = 293;
            picdam.TabStop = false;
            // 
            // piccurrent
            // 
            piccurrent.Image = ((System.Drawing.Image)(resources.GetObject("piccurrent.Image")));
            piccurrent.Location = new System.Drawing.Point(268, 260);
            piccurrent.Name = "piccurrent";
            piccurrent.Size = new System.Drawing.Size(63, 46);
            piccurrent.SizeMode = PictureBoxSizeMode.StretchImage;
            piccurrent.TabIndex = 292;
            piccurrent.TabStop = false;
            // 
            // picyear
            // 
            picyear.Image = ((System.Drawing.Image)(resources.GetObject("picyear.Image")));
            picyear.Location = new System.Drawing.Point(268, 154);
            picyear.Name = "picyear";
            picyear.Size = new System.Drawing.Size(63, 46);
            picyear.SizeMode = PictureBoxSizeMode.StretchImage;
            picyear.TabIndex = 291;
            picyear.TabStop = false;
            // 
            // picwean
            // 
            picwean.Image = ((System.Drawing.Image)(resources.GetObject("picwean.Image")));
            picwean.Location = new System.Drawing.Point(268, 102);
            picwean.Name = "picwean";
            picwean.Size = new System.Drawing.Size(63, 46);
            picwean.SizeMode = PictureBoxSizeMode.StretchImage;
            picwean.TabIndex = 290;
            picwean.TabStop = false;
            // 
            // picbirth
            // 
            picbirth.Image = selmero.Properties.Resources.cowblank1;
            picbirth.Location = new System.Drawing.Point(268, 50);
            picbirth.Name = "picbirth";
            picbirth.Size = new System.Drawing.Size(63, 46);
            picbirth.SizeMode = PictureBoxSizeMode.StretchImage;
            picbirth.TabIndex = 289;
            picbirth.TabStop = false;
            // 
            // piccurrentseq
            // 
            piccurrentseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            piccurrentseq.Location = new System.Drawing.Point(69, 293);
            piccurrentseq.Name = "piccurrentseq";
            piccurrentseq.Size = new System.Drawing.Size(87, 20);
            piccurrentseq.TabIndex = 288;
            piccurrentseq.TabStop = false;
            piccurrentseq.Tag = "CURRENT";
            piccurrentseq.Visible = false;
            piccurrentseq.TextChanged += new EventHandler(picseq_changed);
            // 
            // picdamseq
            // 
            picdamseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            picdamseq.Location = new System.Drawing.Point(68, 242);
            picdamseq.Name = "picdamseq";
            picdamseq.Size = new System.Drawing.Size(87, 20);
            picdamseq.TabIndex = 287;
            picdamseq.TabStop = false;
            picdamseq.Tag = "DAMSIRE";
            picdamseq.Visible = false;
            picdamseq.TextChanged += new EventHandler(picseq_changed);
            // 
            // picyearseq
            // 
            picyearseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            picyearseq.Location = new System.Drawing.Point(69, 186);
            picyearseq.Name = "picyearseq";
            picyearseq.Size = new System.Drawing.Size(87, 20);
            picyearseq.TabIndex = 286;
            picyearseq.TabStop = false;
            picyearseq.Tag = "YEARLING";
            picyearseq.Visible = false;
            picyearseq.TextChanged += new EventHandler(picseq_changed);
            // 
            // picweanseq
            // 
            picweanseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            picweanseq.Location = new System.Drawing.Point(69, 135);
            picweanseq.Name = "picweanseq";
            picweanseq.Size = new System.Drawing.Size(87, 20);
            picweanseq.TabIndex = 285;
            picweanseq.TabStop = false;
            picweanseq.Tag = "WEAN";
            picweanseq.Visible = false;
            picweanseq.TextChanged += new EventHandler(picseq_changed);
            // 
            // picbirthseq
            // 
            picbirthseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            picbirthseq.Location = new System.Drawing.Point(68, 86);
            picbirthseq.Name = "picbirthseq";
            picbirthseq.Size = new System.Drawing.Size(87, 20);
            picbirthseq.TabIndex = 284;
            picbirthseq.TabStop = false;
            picbirthseq.Tag = "BIRTH";
            picbirthseq.Visible = false;
            picbirthseq.TextChanged += new EventHandler(picseq_changed);
            // 
            // picadddam
            // 
            picadddam.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            picadddam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            picadddam.Location = new System.Drawing.Point(337, 217);
            picadddam.Name = "picadddam";
            picadddam.Size = new System.Drawing.Size(22, 22);
            picadddam.TabIndex = 283;
            picadddam.TabStop = false;
            picadddam.Tag = "damsire";
            picadddam.Text = "...";
            picadddam.Click += new EventHandler(picadd_Click);
            // 
            // picaddcurrent
            // 
            picaddcurrent.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            picaddcurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            picaddcurrent.Location = new System.Drawing.Point(337, 272);
            picaddcurrent.Name = "picaddcurrent";
            picaddcurrent.Size = new System.Drawing.Size(22, 22);
            picaddcurrent.TabIndex = 281;
            picaddcurrent.TabStop = false;
            picaddcurrent.Tag = "current";
            picaddcurrent.Text = "...";
            picaddcurrent.Click += new EventHandler(picadd_Click);
            // 
            // picaddyear
            // 
            picaddyear.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            picaddyear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            picaddyear.Location = new System.Drawing.Point(337, 168);
            picaddyear.Name = "picaddyear";
            picaddyear.Size = new System.Drawing.Size(22, 22);
            picaddyear.TabIndex = 279;
            picaddyear.TabStop = false;
            picaddyear.Tag = "yearling";
            picaddyear.Text = "...";
            picaddyear.Click += new EventHandler(picadd_Click);
            // 
            // picaddwean
            // 
            picaddwean.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            picaddwean.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            picaddwean.Location = new System.Drawing.Point(337, 116);
            picaddwean.Name = "picaddwean";
            picaddwean.Size = new System.Drawing.Size(22, 22);
            picaddwean.TabIndex = 277;
            picaddwean.TabStop = false;
            picaddwean.Tag = "wean";
            picaddwean.Text = "...";
            picaddwean.Click += new EventHandler(picadd_Click);
            // 
            // picaddbirth
            // 
            picaddbirth.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            picaddbirth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            picaddbirth.Location = new System.Drawing.Point(337, 64);
            picaddbirth.Name = "picaddbirth";
            picaddbirth.Size = new System.Drawing.Size(22, 22);
            picaddbirth.TabIndex = 265;
            picaddbirth.TabStop = false;
            picaddbirth.Tag = "birth";
            picaddbirth.Text = "...";
            picaddbirth.Click += new EventHandler(picadd_Click);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(242, 221);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(20, 13);
            label23.TabIndex = 275;
            label23.Text = "lbs";
            label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(242, 274);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(20, 13);
            label22.TabIndex = 274;
            label22.Text = "lbs";
            label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(242, 166);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(20, 13);
            label21.TabIndex = 273;
            label21.Text = "lbs";
            label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(242, 115);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(20, 13);
            label20.TabIndex = 272;
            label20.Text = "lbs";
            label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(242, 65);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(20, 13);
            label19.TabIndex = 271;
            label19.Text = "lbs";
            label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // damweight
            // 
            damweight.Location = new System.Drawing.Point(176, 217);
            damweight.Name = "damweight";
            damweight.Size = new System.Drawing.Size(60, 20);
            damweight.TabIndex = 23;
            damweight.Text = "0.00";
            damweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // currentweight
            // 
            currentweight.Location = new System.Drawing.Point(176, 271);
            currentweight.Name = "currentweight";
            currentweight.Size = new System.Drawing.Size(60, 20);
            currentweight.TabIndex = 25;
            currentweight.Text = "0.00";
            currentweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // yearweight
            // 
            yearweight.Location = new System.Drawing.Point(176, 163);
            yearweight.Name = "yearweight";
            yearweight.Size = new System.Drawing.Size(60, 20);
            yearweight.TabIndex = 21;
            yearweight.Text = "0.00";
            yearweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // weanweight
            // 
            weanweight.Location = new System.Drawing.Point(176, 112);
            weanweight.Name = "weanweight";
            weanweight.Size = new System.Drawing.Size(60, 20);
            weanweight.TabIndex = 19;
            weanweight.Text = "0.00";
            weanweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // birthweight
            // 
            birthweight.Location = new System.Drawing.Point(176, 62);
            birthweight.Name = "birthweight";
            birthweight.Size = new System.Drawing.Size(60, 20);
            birthweight.TabIndex = 17;
            birthweight.Text = "0.00";
            birthweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dam
            // 
            dam.DropDownCalendar.Name = "";
            dam.IsNullDate = true;
            dam.Location = new System.Drawing.Point(68, 217);
            dam.Name = "dam";
            dam.Nullable = true;
            dam.Size = new System.Drawing.Size(96, 20);
            dam.TabIndex = 22;
            // 
            // current
            // 
            current.DropDownCalendar.Name = "";
            current.IsNullDate = true;
            current.Location = new System.Drawing.Point(68, 270);
            current.Name = "current";
            current.Nullable = true;
            current.Size = new System.Drawing.Size(96, 20);
            current.TabIndex = 24;
            // 
            // year
            // 
            year.DropDownCalendar.Name = "";
            year.IsNullDate = true;
            year.Location = new System.Drawing.Point(69, 163);
            year.Name = "year";
            year.Nullable = true;
            year.Size = new System.Drawing.Size(96, 20);
            year.TabIndex = 20;
            // 
            // wean
            // 
            wean.DropDownCalendar.Name = "";
            wean.IsNullDate = true;
            wean.Location = new System.Drawing.Point(68, 112);
            wean.Name = "wean";
            wean.Nullable = true;
            wean.Size = new System.Drawing.Size(96, 20);
            wean.TabIndex = 18;
            // 
            // birth
            // 
            birth.DropDownCalendar.Name = "";
            birth.IsNullDate = true;
            birth.Location = new System.Drawing.Point(68, 62);
            birth.Name = "birth";
            birth.Nullable = true;
            birth.Size = new System.Drawing.Size(96, 20);
            birth.TabIndex = 16;
            // 
            // inventcancelbtn
            // 
            inventcancelbtn.Location = new System.Drawing.Point(658, 506);
            inventcancelbtn.Name = "inventcancelbtn";
            inventcancelbtn.Size = new System.Drawing.Size(80, 22);
            inventcancelbtn.TabIndex = 28;
            inventcancelbtn.Text = "&Cancel";
            inventcancelbtn.Click += new EventHandler(inventcancelbtn_Click);
            // 
            // inventsavebtn
            // 
            inventsavebtn.Location = new System.Drawing.Point(572, 506);
            inventsavebtn.Name = "inventsavebtn";
            inventsavebtn.Size = new System.Drawing.Size(80, 22);
            inventsavebtn.TabIndex = 27;
            inventsavebtn.Text = "&Save";
            inventsavebtn.Click += new EventHandler(inventsavebtn_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // statuslist
            // 
            statuslist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            statuslist_DesignTimeLayout.LayoutString = resources.GetString("statuslist_DesignTimeLayout.LayoutString");
            statuslist.DesignTimeLayout = statuslist_DesignTimeLayout;
            statuslist.Location = new System.Drawing.Point(209, 21);
            statuslist.Name = "statuslist";
            statuslist.SelectedIndex = -1;
            statuslist.SelectedItem = null;
            statuslist.Size = new System.Drawing.Size(115, 20);
            statuslist.TabIndex = 1;
            // 
            // infobox
            // 
            infobox.Controls.Add(docilitylist);
            infobox.Controls.Add(label27);
            infobox.Controls.Add(pregbox);
            infobox.Controls.Add(detailbox);
            infobox.Controls.Add(brandpic);
            infobox.Controls.Add(breedlist);
            infobox.Controls.Add(label24);
            infobox.Controls.Add(damlist);
            infobox.Controls.Add(label3);
            infobox.Controls.Add(colorlist);
            infobox.Controls.Add(ownerlist);
            infobox.Controls.Add(sirelist);
            infobox.Controls.Add(brandlist);
            infobox.Controls.Add(celllist);
            infobox.Controls.Add(label14);
            infobox.Controls.Add(label4);
            infobox.Controls.Add(eoblist);
            infobox.Controls.Add(label5);
            infobox.Controls.Add(label12);
            infobox.Controls.Add(sexlist);
            infobox.Controls.Add(label7);
            infobox.Controls.Add(label11);
            infobox.Controls.Add(label8);
            infobox.Location = new System.Drawing.Point(2, 78);
            infobox.Name = "infobox";
            infobox.Size = new System.Drawing.Size(370, 354);
            infobox.TabIndex = 265;
            infobox.Text = "Information";
            // 
            // docilitylist
            // 
            docilitylist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            docilitylist_DesignTimeLayout.LayoutString = resources.GetString("docilitylist_DesignTimeLayout.LayoutString");
            docilitylist.DesignTimeLayout = docilitylist_DesignTimeLayout;
            docilitylist.Location = new System.Drawing.Point(92, 263);
            docilitylist.Name = "docilitylist";
            docilitylist.SelectedIndex = -1;
            docilitylist.SelectedItem = null;
            docilitylist.Size = new System.Drawing.Size(115, 20);
            docilitylist.TabIndex = 15;
            docilitylist.Tag = "14";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(40, 266);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(44, 13);
            label27.TabIndex = 264;
            label27.Text = "Docility:";
            label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pregbox
            // 
            pregbox.Controls.Add(adjdefsbtn);
            pregbox.Controls.Add(label26);
            pregbox.Controls.Add(breddate);
            pregbox.Controls.Add(label10);
            pregbox.Controls.Add(deliverdate);
            pregbox.Controls.Add(pregnantcb);
            pregbox.Controls.Add(gestperiod);
            pregbox.Location = new System.Drawing.Point(6, 280);
            pregbox.Name = "pregbox";
            pregbox.Size = new System.Drawing.Size(358, 68);
            pregbox.TabIndex = 262;
            // 
            // adjdefsbtn
            // 
            adjdefsbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
            adjdefsbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            adjdefsbtn.Location = new System.Drawing.Point(328, 44);
            adjdefsbtn.Name = "adjdefsbtn";
            adjdefsbtn.Size = new System.Drawing.Size(24, 20);
            adjdefsbtn.TabIndex = 265;
            adjdefsbtn.TabStop = false;
            adjdefsbtn.Text = "...";
            adjdefsbtn.Visible = false;
            adjdefsbtn.Click += new EventHandler(adjdefsbtn_Click);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new System.Drawing.Point(74, 20);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(58, 13);
            label26.TabIndex = 263;
            label26.Text = "Bred Date:";
            label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // breddate
            // 
            breddate.BackColor = System.Drawing.SystemColors.Control;
            breddate.BorderStyle = Janus.Windows.CalendarCombo.BorderStyle.None;
            breddate.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Long;
            breddate.DropDownCalendar.Name = "";
            breddate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            breddate.ForeColor = System.Drawing.Color.Teal;
            breddate.IsNullDate = true;
            breddate.Location = new System.Drawing.Point(133, 19);
            breddate.Name = "breddate";
            breddate.Nullable = true;
            breddate.Size = new System.Drawing.Size(190, 18);
            breddate.TabIndex = 262;
            breddate.TabStop = false;
            breddate.ValueChanged += new EventHandler(breddate_ValueChanged);
            breddate.TextChanged += new EventHandler(breddate_TextChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(6, 49);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(127, 13);
            label10.TabIndex = 260;
            label10.Text = "Calculated Delivery Date:";
            label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // deliverdate
            // 
            deliverdate.BackColor = System.Drawing.SystemColors.Control;
            deliverdate.BorderStyle = Janus.Windows.CalendarCombo.BorderStyle.None;
            deliverdate.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Long;
            deliverdate.DropDownCalendar.Name = "";
            deliverdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            deliverdate.ForeColor = System.Drawing.Color.Teal;
            deliverdate.IsNullDate = true;
            deliverdate.Location = new System.Drawing.Point(133, 47);
            deliverdate.Name = "deliverdate";
            deliverdate.Nullable = true;
            deliverdate.ReadOnly = true;
            deliverdate.ShowDropDown = false;
            deliverdate.Size = new System.Drawing.Size(190, 18);
            deliverdate.TabIndex = 261;
            deliverdate.TabStop = false;
            // 
            // pregnantcb
            // 
            pregnantcb.Location = new System.Drawing.Point(4, 17);
            pregnantcb.Name = "pregnantcb";
            pregnantcb.Size = new System.Drawing.Size(65, 19);
            pregnantcb.TabIndex = 259;
            pregnantcb.TabStop = false;
            pregnantcb.Text = "Pregnant";
            pregnantcb.CheckedChanged += new EventHandler(pregnantcb_CheckedChanged);
            // 
            // gestperiod
            // 
            gestperiod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            gestperiod.FormatString = "N0";
            gestperiod.Location = new System.Drawing.Point(4, 32);
            gestperiod.Name = "gestperiod";
            gestperiod.Size = new System.Drawing.Size(41, 20);
            gestperiod.TabIndex = 264;
            gestperiod.TabStop = false;
            gestperiod.Text = "275";
            gestperiod.Value = 275;
            gestperiod.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt16;
            gestperiod.Visible = false;
            // 
            // detailbox
            // 
            detailbox.Controls.Add(homegrown);
            detailbox.Controls.Add(twin);
            detailbox.Location = new System.Drawing.Point(228, 117);
            detailbox.Name = "detailbox";
            detailbox.Size = new System.Drawing.Size(87, 58);
            detailbox.TabIndex = 258;
            // 
            // brandpic
            // 
            brandpic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            brandpic.Location = new System.Drawing.Point(213, 205);
            brandpic.Name = "brandpic";
            brandpic.Size = new System.Drawing.Size(37, 28);
            brandpic.SizeMode = PictureBoxSizeMode.StretchImage;
            brandpic.TabIndex = 257;
            brandpic.TabStop = false;
            // 
            // breedlist
            // 
            breedlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            breedlist_DesignTimeLayout.LayoutString = resources.GetString("breedlist_DesignTimeLayout.LayoutString");
            breedlist.DesignTimeLayout = breedlist_DesignTimeLayout;
            breedlist.Location = new System.Drawing.Point(92, 101);
            breedlist.Name = "breedlist";
            breedlist.SelectedIndex = -1;
            breedlist.SelectedItem = null;
            breedlist.Size = new System.Drawing.Size(127, 20);
            breedlist.TabIndex = 9;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.Color.Blue;
            label24.Location = new System.Drawing.Point(46, 105);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(38, 13);
            label24.TabIndex = 256;
            label24.Text = "Breed:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = System.Drawing.Color.Blue;
            label17.Location = new System.Drawing.Point(23, 26);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(42, 13);
            label17.TabIndex = 543;
            label17.Text = "Ranch:";
            // 
            // ranchlist
            // 
            ranchlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            ranchlist_DesignTimeLayout.LayoutString = resources.GetString("ranchlist_DesignTimeLayout.LayoutString");
            ranchlist.DesignTimeLayout = ranchlist_DesignTimeLayout;
            ranchlist.Location = new System.Drawing.Point(74, 22);
            ranchlist.Name = "ranchlist";
            ranchlist.SelectedIndex = -1;
            ranchlist.SelectedItem = null;
            ranchlist.Size = new System.Drawing.Size(269, 20);
            ranchlist.TabIndex = 3;
            ranchlist.ValueChanged += new EventHandler(ranchlist_ValueChanged);
            // 
            // orgbox
            // 
            orgbox.Controls.Add(ranchlist);
            orgbox.Controls.Add(label17);
            orgbox.Controls.Add(label6);
            orgbox.Controls.Add(grouplabel);
            orgbox.Controls.Add(grouplist);
            orgbox.Controls.Add(herdlist);
            orgbox.Location = new System.Drawing.Point(378, 0);
            orgbox.Name = "orgbox";
            orgbox.Size = new System.Drawing.Size(363, 75);
            orgbox.TabIndex = 544;
            orgbox.Text = "Organizational";
            // 
            // inventorytree
            // 
            inventorytree.Location = new System.Drawing.Point(6, 11);
            inventorytree.Name = "inventorytree";
            treeNode17.Name = "Node2";
            treeNode17.Tag = "ANIMAL";
            treeNode17.Text = "C 101 (little red)";
            treeNode18.Name = "Node4";
            treeNode18.Tag = "ANIMAL";
            treeNode18.Text = "C 104";
            treeNode19.Name = "Node5";
            treeNode19.Tag = "ANIMAL";
            treeNode19.Text = "119";
            treeNode20.Name = "Node6";
            treeNode20.Tag = "ANIMAL";
            treeNode20.Text = "201";
            treeNode21.Name = "Node7";
            treeNode21.Tag = "ANIMAL";
            treeNode21.Text = "B 233 (blue)";
            treeNode22.Name = "Node8";
            treeNode22.Tag = "ANIMAL";
            treeNode22.Text = "C 417";
            treeNode23.Name = "Node9";
            treeNode23.Tag = "ANIMAL";
            treeNode23.Text = "431";
            treeNode24.Name = "Node0";
            treeNode24.Tag = "HERD";
            treeNode24.Text = "Herd1";
            treeNode25.Name = "Node10";
            treeNode25.Tag = "ANIMAL";
            treeNode25.Text = "B 501 (buck)";
            treeNode26.Name = "Node11";
            treeNode26.Tag = "ANIMAL";
            treeNode26.Text = "C 193";
            treeNode27.Name = "Node14";
            treeNode27.Tag = "ANIMAL";
            treeNode27.Text = "131";
            treeNode28.Name = "Node13";
            treeNode28.Tag = "ANIMAL";
            treeNode28.Text = "277";
            treeNode29.Name = "Node12";
            treeNode29.Tag = "ANIMAL";
            treeNode29.Text = "211";
            treeNode30.Name = "Node0";
            treeNode30.Tag = "GROUP";
            treeNode30.Text = "Sample Cows (group)";
            treeNode31.Name = "Node1";
            treeNode31.Text = "Herd2";
            treeNode32.Name = "Node1";
            treeNode32.Tag = "RANCH";
            treeNode32.Text = "Example Ranch";
            treeNode33.Name = "Node1";
            treeNode33.Text = "Another Herd";
            treeNode34.Name = "Node0";
            treeNode34.Text = "Another Ranch";
            inventorytree.Nodes.AddRange(new TreeNode[] {
            treeNode32,
            treeNode34});
            inventorytree.Size = new System.Drawing.Size(203, 399);
            inventorytree.TabIndex = 560;
            inventorytree.AfterSelect += new TreeViewEventHandler(inventorytree_AfterSelect);
            inventorytree.NodeMouseClick += new TreeNodeMouseClickEventHandler(inventorytree_NodeMouseClick);
            // 
            // statusbox
            // 
            statusbox.Controls.Add(nameval);
            statusbox.Controls.Add(label25);
            statusbox.Controls.Add(statuslist);
            statusbox.Controls.Add(tagval);
            statusbox.Controls.Add(label1);
            statusbox.Controls.Add(label2);
            statusbox.Location = new System.Drawing.Point(6, 2);
            statusbox.Name = "statusbox";
            statusbox.Size = new System.Drawing.Size(366, 73);
            statusbox.TabIndex = 561;
            // 
            // nameval
            // 
            nameval.Location = new System.Drawing.Point(59, 44);
            nameval.MaxLength = 25;
            nameval.Name = "nameval";
            nameval.Size = new System.Drawing.Size(113, 20);
            nameval.TabIndex = 2;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(17, 47);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(38, 13);
            label25.TabIndex = 266;
            label25.Text = "Name:";
            label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // addbtn
            // 
            addbtn.Location = new System.Drawing.Point(34, 429);
            addbtn.Name = "addbtn";
            addbtn.Size = new System.Drawing.Size(140, 22);
            addbtn.TabIndex = 563;
            addbtn.TabStop = false;
            addbtn.Text = "Add New";
            addbtn.Click += new EventHandler(addbtn_Click);
            // 
            // modifybtn
            // 
            modifybtn.Enabled = false;
            modifybtn.Location = new System.Drawing.Point(34, 452);
            modifybtn.Name = "modifybtn";
            modifybtn.Size = new System.Drawing.Size(140, 22);
            modifybtn.TabIndex = 562;
            modifybtn.TabStop = false;
            modifybtn.Text = "Modify Selected";
            modifybtn.Click += new EventHandler(modifybtn_Click);
            // 
            // inventclosebtn
            // 
            inventclosebtn.Location = new System.Drawing.Point(33, 498);
            inventclosebtn.Name = "inventclosebtn";
            inventclosebtn.Size = new System.Drawing.Size(141, 22);
            inventclosebtn.TabIndex = 564;
            inventclosebtn.TabStop = false;
            inventclosebtn.Text = "Close";
            inventclosebtn.Click += new EventHandler(inventclosebtn_Click);
            // 
            // recordbox
            // 
            recordbox.Controls.Add(label31);
            recordbox.Controls.Add(statusbox);
            recordbox.Controls.Add(orgbox);
            recordbox.Controls.Add(inventsavebtn);
            recordbox.Controls.Add(inventcancelbtn);
            recordbox.Controls.Add(label9);
            recordbox.Controls.Add(infobox);
            recordbox.Controls.Add(datesbox);
            recordbox.Controls.Add(notes);
            recordbox.Enabled = false;
            recordbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            recordbox.Location = new System.Drawing.Point(223, 6);
            recordbox.Name = "recordbox";
            recordbox.Size = new System.Drawing.Size(752, 530);
            recordbox.TabIndex = 566;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ForeColor = System.Drawing.Color.Blue;
            label31.Location = new System.Drawing.Point(18, 509);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(92, 13);
            label31.TabIndex = 267;
            label31.Text = "* Required Entries";
            // 
            // recinfo
            // 
            recinfo.CardWidth = 340;
            recinfo.Location = new System.Drawing.Point(981, 158);
            recinfo.Name = "recinfo";
            recinfo.Size = new System.Drawing.Size(366, 84);
            recinfo.TabIndex = 567;
            recinfo.View = Janus.Windows.GridEX.View.CardView;
            // 
            // recid
            // 
            recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            recid.Location = new System.Drawing.Point(6, 410);
            recid.Name = "recid";
            recid.Size = new System.Drawing.Size(141, 20);
            recid.TabIndex = 568;
            recid.Visible = false;
            recid.TextChanged += new EventHandler(recid_TextChanged);
            // 
            // delbtn
            // 
            delbtn.Enabled = false;
            delbtn.Location = new System.Drawing.Point(33, 475);
            delbtn.Name = "delbtn";
            delbtn.Size = new System.Drawing.Size(141, 22);
            delbtn.TabIndex = 569;
            delbtn.TabStop = false;
            delbtn.Text = "Delete Selected";
            delbtn.Click += new EventHandler(delbtn_Click);
            // 
            // ctlbox
            // 
            ctlbox.Controls.Add(inventorytree);
            ctlbox.Controls.Add(delbtn);
            ctlbox.Controls.Add(modifybtn);
            ctlbox.Controls.Add(recid);
            ctlbox.Controls.Add(addbtn);
            ctlbox.Controls.Add(inventclosebtn);
            ctlbox.Location = new System.Drawing.Point(2, 6);
            ctlbox.Name = "ctlbox";
            ctlbox.Size = new System.Drawing.Size(215, 530);
            ctlbox.TabIndex = 570;
            // 
            // lsmgr_stock
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(971, 537);
            Controls.Add(ctlbox);
            Controls.Add(recinfo);
            Controls.Add(recordbox);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "lsmgr_stock";
            Text = "Inventory";
            Load += new EventHandler(lsmgr_stock_Load);
            ((ISupportInitialize)(damlist)).EndInit();
            ((ISupportInitialize)(colorlist)).EndInit();
            ((ISupportInitialize)(herdlist)).EndInit();
            ((ISupportInitialize)(ownerlist)).EndInit();
            ((ISupportInitialize)(sirelist)).EndInit();
            ((ISupportInitialize)(brandlist)).EndInit();
            ((ISupportInitialize)(grouplist)).EndInit();
            ((ISupportInitialize)(celllist)).EndInit();
            ((ISupportInitialize)(sexlist)).EndInit();
            ((ISupportInitialize)(eoblist)).EndInit();
            ((ISupportInitialize)(datesbox)).EndInit();
            datesbox.ResumeLayout(false);
            datesbox.PerformLayout();
            ((ISupportInitialize)(picdam)).EndInit();
            ((ISupportInitialize)(piccurrent)).EndInit();
            ((ISupportInitialize)(picyear)).EndInit();
            ((ISupportInitialize)(picwean)).EndInit();
            ((ISupportInitialize)(picbirth)).EndInit();
            ((ISupportInitialize)(statuslist)).EndInit();
            ((ISupportInitialize)(infobox)).EndInit();
            infobox.ResumeLayout(false);
            infobox.PerformLayout();
            ((ISupportInitialize)(docilitylist)).EndInit();
            ((ISupportInitialize)(pregbox)).EndInit();
            pregbox.ResumeLayout(false);
            pregbox.PerformLayout();
            ((ISupportInitialize)(detailbox)).EndInit();
            detailbox.ResumeLayout(false);
            ((ISupportInitialize)(brandpic)).EndInit();
            ((ISupportInitialize)(breedlist)).EndInit();
            ((ISupportInitialize)(ranchlist)).EndInit();
            ((ISupportInitialize)(orgbox)).EndInit();
            orgbox.ResumeLayout(false);
            orgbox.PerformLayout();
            ((ISupportInitialize)(statusbox)).EndInit();
            statusbox.ResumeLayout(false);
            statusbox.PerformLayout();
            ((ISupportInitialize)(recordbox)).EndInit();
            recordbox.ResumeLayout(false);
            recordbox.PerformLayout();
            ((ISupportInitialize)(recinfo)).EndInit();
            ((ISupportInitialize)(ctlbox)).EndInit();
            ctlbox.ResumeLayout(false);
            ctlbox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
