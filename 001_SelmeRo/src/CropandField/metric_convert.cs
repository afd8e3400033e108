using System;
using System.Windows.Forms;

namespace selmero.CropandField
{
	/// <summary>
	/// The Crop &amp; Field metric conversions tool: the units a farm measures in, each against its
	/// metric unit. A number typed on either side is converted to the other.
	/// </summary>
	public partial class metric_convert : Form
	{
		// unit, metric unit, metric units in one unit
		static readonly object[][] conversions =
		{
			new object[] { "Acres", "Hectares", 0.40468564224 },
			new object[] { "Pounds", "Kilograms", 0.45359237 },
			new object[] { "Tons", "Metric Tons", 0.90718474 },
			new object[] { "Ounces", "Grams", 28.349523125 },
			new object[] { "Gallons", "Liters", 3.785411784 },
			new object[] { "Quarts", "Liters", 0.946352946 },
			new object[] { "Fluid Ounces", "Milliliters", 29.5735295625 },
			new object[] { "Bushels", "Liters", 35.23907016688 },
			new object[] { "Pounds/Acre", "Kilograms/Hectare", 1.12085115619 },
			new object[] { "Gallons/Acre", "Liters/Hectare", 9.35396023 },
			new object[] { "Inches", "Centimeters", 2.54 },
			new object[] { "Feet", "Meters", 0.3048 },
			new object[] { "Miles", "Kilometers", 1.609344 },
		};

		bool converting;

		public metric_convert()
		{
			InitializeComponent();
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		private void metric_convert_Load(object sender, System.EventArgs e)
		{
			conversionlist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			conversionlist.DropDownList.Columns.Add("CONVERSION");
			conversionlist.DropDownList.Columns.Add("FACTOR").Visible = false;
			conversionlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			conversionlist.DisplayMember = "CONVERSION";
			conversionlist.ValueMember = "CONVERSION";
			foreach (object[] c in conversions)
			{
				conversionlist.DropDownList.AddItem(new object[] { c[0] + " - " + c[1], c[2] });
			}
			conversionlist.ValueChanged += new EventHandler(conversionlist_ValueChanged);
			englishval.ValueChanged += new EventHandler(englishval_ValueChanged);
			metricval.ValueChanged += new EventHandler(metricval_ValueChanged);
			conversionlist.SelectedIndex = 0;
		}

		private double factor()
		{
			return (double)conversions[Math.Max(conversionlist.SelectedIndex, 0)][2];
		}

		/// <summary>A new conversion names both sides and converts the number on the left again.</summary>
		private void conversionlist_ValueChanged(object sender, EventArgs e)
		{
			object[] c = conversions[Math.Max(conversionlist.SelectedIndex, 0)];
			englishlbl.Text = c[0] + ":";
			metriclbl.Text = c[1] + ":";
			englishval_ValueChanged(null, null);
		}

		private void englishval_ValueChanged(object sender, EventArgs e)
		{
			if (converting) return;
			converting = true;
			metricval.Value = Convert.ToDouble(englishval.Value) * factor();
			converting = false;
		}

		private void metricval_ValueChanged(object sender, EventArgs e)
		{
			if (converting) return;
			converting = true;
			englishval.Value = Convert.ToDouble(metricval.Value) / factor();
			converting = false;
		}
	}
}
