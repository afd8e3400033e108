// Stands in for the Janus WinForms suite (Janus.Windows.CalendarCombo): a date box built on
// DateTimePicker. Value is the date chosen; a Nullable box may hold no date (IsNullDate).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
    public enum BorderStyle { None }
    public enum DateFormat { Custom, Long }

    public class DropDownCalendar
    {
        public string Name { get; set; }
        public DateTime FirstMonth { get; set; }
    }

    public class CalendarCombo : DateTimePicker, ISupportInitialize
    {
        DateFormat? dateFormat;
        bool nullable, nullDate, setting, restoring;
        DateTime value;

        public CalendarCombo() { Format = DateTimePickerFormat.Short; value = base.Value; }

        /// <summary>The date chosen. Any date is kept; the picker shows it within its range.</summary>
        public new DateTime Value
        {
            get => value;
            set
            {
                // A date given is held: a box that held none shows it, as the picker checks its box.
                if (IsNullDate) IsNullDate = false;
                if (value == this.value) return;
                this.value = value;
                var shown = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value;
                setting = true;
                try
                {
                    if (base.Value == shown) base.OnValueChanged(EventArgs.Empty);
                    else base.Value = shown;
                }
                finally { setting = false; }
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (restoring) return;
            if (ReadOnly && !setting)
            {
                // A read-only box takes no date from the user: the one it holds comes back.
                restoring = true;
                try { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; Checked = !nullDate; }
                finally { restoring = false; }
                return;
            }
            if (!setting) { value = base.Value; nullDate = nullable && !Checked; }
            base.OnValueChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly) { e.SuppressKeyPress = true; e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        public DropDownCalendar DropDownCalendar { get; } = new DropDownCalendar();
        public BorderStyle BorderStyle { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowDropDown { get; set; } = true;
        public bool ShowNullButton { get; set; }
        public string NullButtonText { get; set; }
        public int DropDownColumns { get; set; }
        public int DropDownRows { get; set; }

        public DateFormat DateFormat
        {
            get => dateFormat ?? DateFormat.Custom;
            set { dateFormat = value; Format = value == DateFormat.Long ? DateTimePickerFormat.Long : DateTimePickerFormat.Custom; }
        }

        /// <summary>Whether the box may hold no date; its check box then says whether it holds one.</summary>
        public bool Nullable { get => nullable; set { nullable = value; ShowCheckBox = value; } }

        public bool IsNullDate
        {
            get => nullable && !Checked;
            set { if (nullable) { nullDate = value; setting = true; try { Checked = !value; } finally { setting = false; } } }
        }

        /// <summary>The date, or null when the box holds none.</summary>
        public object BindableValue
        {
            get => IsNullDate ? null : (object)Value;
            set { if (value == null || value is DBNull) IsNullDate = true; else { Value = (DateTime)value; IsNullDate = false; } }
        }

        /// <summary>Set, a date's text in any form that the culture reads (as .NET's picker takes it;
        /// Mono's takes only its own format).</summary>
        public override string Text { get => IsNullDate ? "" : base.Text; set { if (string.IsNullOrEmpty(value)) base.Text = value; else Value = DateTime.Parse(value, System.Globalization.CultureInfo.CurrentCulture); } }


        public void BeginInit() { }
        public void EndInit() { }
    }
}
