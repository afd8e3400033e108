using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace selmero
{
    /// <summary>
    /// The calendar and diary: one entry a day in the profile's DIARY table, keyed by its date as
    /// MM/dd/yyyy text (as the import of older diaries writes it). Days that have an entry are
    /// bold on the calendar. An entry changed and left for another day, or for closing the window,
    /// is saved; saving an empty entry removes the day's entry.
    /// </summary>
    public partial class diaryfrm : Form
    {
        private DateTime shownday;

        public diaryfrm()
        {
            InitializeComponent();
        }

        private void diaryfrm_Load(object sender, EventArgs e)
        {
            markdays();
            showentry(calendar.SelectionStart.Date);
        }

        private void calendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (e.Start.Date == shownday)
                return;
            if (diarytext.Modified)
            {
                saveentry();
                markdays();
            }
            showentry(e.Start.Date);
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            saveentry();
            markdays();
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void diaryfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (diarytext.Modified)
                saveentry();
        }

        private static string diarydate(DateTime day)
        {
            return day.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>shows the entry of a day; several rows of one day (from an import) are shown one after the other</summary>
        private void showentry(DateTime day)
        {
            dbutil db = new dbutil();
            List<string> lines = new List<string>();

            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select DIARYTEXT from DIARY where DIARYDATE=?";
            cmd.Parameters.AddWithValue("?", diarydate(day));
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
                lines.Add(reader[0].ToString());
            reader.Close();
            conn.Close();

            shownday = day;
            datelabel.Text = day.ToLongDateString();
            diarytext.Text = string.Join(Environment.NewLine, lines.ToArray());
            diarytext.Modified = false;
        }

        /// <summary>replaces the shown day's entry by the text in the box; an empty box leaves no entry</summary>
        private void saveentry()
        {
            dbutil db = new dbutil();

            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "delete from DIARY where DIARYDATE=?";
            cmd.Parameters.AddWithValue("?", diarydate(shownday));
            cmd.ExecuteNonQuery();
            if (diarytext.Text.Trim().Length > 0)
            {
                cmd = conn.CreateCommand();
                cmd.CommandText = "insert into DIARY (DIARYDATE,DIARYTEXT) VALUES (?,?)";
                cmd.Parameters.AddWithValue("?", diarydate(shownday));
                cmd.Parameters.AddWithValue("?", diarytext.Text);
                cmd.ExecuteNonQuery();
            }
            conn.Close();
            diarytext.Modified = false;
        }

        /// <summary>makes the days that have an entry bold</summary>
        private void markdays()
        {
            dbutil db = new dbutil();
            List<DateTime> days = new List<DateTime>();

            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select DISTINCT DIARYDATE from DIARY";
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                DateTime day;
                if (DateTime.TryParseExact(reader[0].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                    days.Add(day);
            }
            reader.Close();
            conn.Close();

            calendar.BoldedDates = days.ToArray();
        }
    }
}
