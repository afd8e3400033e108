/*
 * Adapts the account editing form to the chosen account type and keeps a few related fields in
 * step. setassetlabels takes a type code string and, for each code, rewrites the caption of every
 * asset-detail label and enables or disables the matching input, so only the details that apply to
 * that type can be entered. It then calls aracct_CheckedChanged, which sets the unit-price caption
 * from the aracct check box. The forward-contract handler derives the unit price, total price,
 * beginning cost and beginning quantity from the per-bushel price and the bushel count. The other
 * handlers copy the selected group's sequence into groupid, open the bank preferences dialog
 * modally, or pass the work to fillempinfo.
 */
namespace selmero
{
    using dbAutoTrack.SmartUI;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class COAacct : Form
    {
        /// <summary>
        /// Sets the caption and enabled state of fourteen label/input pairs from the account type
        /// code. Every branch, default included, assigns all fourteen pairs, so the result depends
        /// only on accttype and not on the type shown before. A pair added to the form must be set
        /// in every branch, or it keeps whatever state the previous type left. Codes are compared
        /// as exact strings, so "04" or " 4" fall to default. A null accttype also reaches default,
        /// because no case matches null.
        /// </summary>
        private void setassetlabels(string accttype)
        {
            // Each branch follows one pattern: a field that does not apply gets a blank caption
            // and Enabled = false, and a field that applies gets a caption and Enabled = true. The
            // caption a branch sets for unitpricelbl does not last, because the call after the
            // switch replaces it.
            switch (accttype)
            {
                // Codes 1, 2 and 3 share one layout: beginning cost, plus the serial input used as
                // a bank account number. Every other input is off.
                case "1":
                case "2":
                case "3":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "";
                    this.begqty.Enabled = false;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    // The serial input is reused with a different caption for each type. Code
                    // reading serial gets a bank account number for codes 1 to 3, an account
                    // number for 10, a serial number for 13, 15 and 16, an ID number for 14, and
                    // an investment account number for 20 and 21.
                    this.seriallbl.Text = "Bank Account Number";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "";
                    this.unitprice.Enabled = false;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Code 4 opens beginning cost, quantity and share, and is the only code that uses
                // location for a crop, assetval1 for bushels harvested, and initialprice for a
                // share percentage.
                case "4":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    // The location input is captioned "Crop" here, "Feed" for code 6, "Seed" for
                    // code 7, and "Location" for codes 5, 8, 9 and 13 to 16. It is disabled for
                    // every other code.
                    this.locationlbl.Text = "Crop";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Price/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    // assetval1 holds bushels harvested for this code, but beginning weight for
                    // code 11. Anything reading it must also check the account type.
                    this.assetval1lbl.Text = "Bushels Harvested";
                    this.assetval1.Enabled = true;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    // initialprice holds a share percentage for this code, but an initial purchase
                    // price for codes 13 to 16. The same input carries different kinds of value
                    // depending on type.
                    this.initalpricelbl.Text = "Share Percentage";
                    this.initialprice.Enabled = true;
                    break;

                // Codes 5, 8 and 9 produce identical layouts: beginning cost, quantity and share,
                // location captioned "Location", and a cost per unit. Codes 6 and 7 differ from
                // them only in the location caption. Code 19 differs only in leaving location off.
                case "5":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Same as code 5, except that location is captioned "Feed".
                case "6":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Feed";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Same as code 5, except that location is captioned "Seed".
                case "7":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Seed";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Identical to code 5. Each code is its own branch, so a change to one of these
                // layouts does not carry over to the others.
                case "8":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Also identical to code 5, with its own copy of every assignment.
                case "9":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Code 10 opens beginning cost and uses the serial input as an account number. It
                // enables both price inputs, unitprice as cost per unit and unitprice2 as price
                // per unit. Quantity and share stay off.
                case "10":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "";
                    this.begqty.Enabled = false;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "Account Number";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "Price/Unit";
                    this.unitprice2.Enabled = true;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Code 11 pairs a price per head with a price per pound, and opens assetval1 and
                // assetval2 as beginning and end weight. It has no purchase or depreciation
                // fields.
                case "11":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "Price/Head";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "Price/Lb";
                    this.unitprice2.Enabled = true;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "Beginning Weight";
                    this.assetval1.Enabled = true;
                    this.assetval2lbl.Text = "End Weight";
                    this.assetval2.Enabled = true;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Code 12 keeps the two prices of code 11, but replaces the weights with purchase
                // date, depreciable years and deductible depreciation.
                case "12":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "Price/Head";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "Price/Lb";
                    this.unitprice2.Enabled = true;
                    this.purchasedatelbl.Text = "Date Purchased";
                    this.purchasedate.Enabled = true;
                    this.deprecyearslbl.Text = "Depreciable Years";
                    this.deprecyears.Enabled = true;
                    this.deductdepreclbl.Text = "Deductible Deprec";
                    this.deductdeprec.Enabled = true;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Codes 13 to 16 caption cost and quantity plainly, without the current-year
                // wording. They drop the share field and open purchase date, depreciation and the
                // initial purchase price. They differ only in the serial and model inputs: 13 and
                // 16 take a serial number and a model, 14 takes an ID number and no model, and 15
                // takes a serial number and no model.
                case "13":
                    this.begcostlbl.Text = "Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "Serial Number";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "Model";
                    this.model.Enabled = true;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Unit Price";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "Date Purchased";
                    this.purchasedate.Enabled = true;
                    this.deprecyearslbl.Text = "Depreciable Years";
                    this.deprecyears.Enabled = true;
                    this.deductdepreclbl.Text = "Deductible Deprec";
                    this.deductdeprec.Enabled = true;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "Initial Purchase Price";
                    this.initialprice.Enabled = true;
                    break;

                // Same as code 13, except that serial is captioned as an ID number and model is
                // off.
                case "14":
                    this.begcostlbl.Text = "Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "ID Number";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Unit Price";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "Date Purchased";
                    this.purchasedate.Enabled = true;
                    this.deprecyearslbl.Text = "Depreciable Years";
                    this.deprecyears.Enabled = true;
                    this.deductdepreclbl.Text = "Deductible Deprec";
                    this.deductdeprec.Enabled = true;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "Initial Purchase Price";
                    this.initialprice.Enabled = true;
                    break;

                // Same as code 13, except that model is off.
                case "15":
                    this.begcostlbl.Text = "Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "Serial Number";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Unit Price";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "Date Purchased";
                    this.purchasedate.Enabled = true;
                    this.deprecyearslbl.Text = "Depreciable Years";
                    this.deprecyears.Enabled = true;
                    this.deductdepreclbl.Text = "Deductible Deprec";
                    this.deductdeprec.Enabled = true;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "Initial Purchase Price";
                    this.initialprice.Enabled = true;
                    break;

                // Identical to code 13.
                case "16":
                    this.begcostlbl.Text = "Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "Serial Number";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "Model";
                    this.model.Enabled = true;
                    this.locationlbl.Text = "Location";
                    this.location.Enabled = true;
                    this.unitpricelbl.Text = "Unit Price";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "Date Purchased";
                    this.purchasedate.Enabled = true;
                    this.deprecyearslbl.Text = "Depreciable Years";
                    this.deprecyears.Enabled = true;
                    this.deductdepreclbl.Text = "Deductible Deprec";
                    this.deductdeprec.Enabled = true;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "Initial Purchase Price";
                    this.initialprice.Enabled = true;
                    break;

                // Code 17 leaves only unitprice enabled. All beginning balances, identifiers and
                // dates are off.
                case "17":
                    this.begcostlbl.Text = "";
                    this.begcost.Enabled = false;
                    this.begqtylbl.Text = "";
                    this.begqty.Enabled = false;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "Unit Price";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Code 18 matches code 19, except that the unit input is captioned as a price
                // rather than a cost.
                case "18":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "Price/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                case "19":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "Current Year Beg Share Qty";
                    this.begshare.Enabled = true;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "Cost/Unit";
                    this.unitprice.Enabled = true;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Codes 20 and 21 share one layout: beginning cost and quantity, with the serial
                // input used as an investment account number. Both unit-price inputs are off.
                case "20":
                case "21":
                    this.begcostlbl.Text = "Current Year Beg Cost Value";
                    this.begcost.Enabled = true;
                    this.begqtylbl.Text = "Current Year Beq Quantity";
                    this.begqty.Enabled = true;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "Investment Acct #";
                    this.serial.Enabled = true;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "";
                    this.unitprice.Enabled = false;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;

                // Any other code, including null or an empty string, blanks every caption and
                // disables every input. The form then accepts no asset details at all.
                default:
                    this.begcostlbl.Text = "";
                    this.begcost.Enabled = false;
                    this.begqtylbl.Text = "";
                    this.begqty.Enabled = false;
                    this.begsharelbl.Text = "";
                    this.begshare.Enabled = false;
                    this.seriallbl.Text = "";
                    this.serial.Enabled = false;
                    this.modellbl.Text = "";
                    this.model.Enabled = false;
                    this.locationlbl.Text = "";
                    this.location.Enabled = false;
                    this.unitpricelbl.Text = "";
                    this.unitprice.Enabled = false;
                    this.unitprice2lbl.Text = "";
                    this.unitprice2.Enabled = false;
                    this.purchasedatelbl.Text = "";
                    this.purchasedate.Enabled = false;
                    this.deprecyearslbl.Text = "";
                    this.deprecyears.Enabled = false;
                    this.deductdepreclbl.Text = "";
                    this.deductdeprec.Enabled = false;
                    this.assetval1lbl.Text = "";
                    this.assetval1.Enabled = false;
                    this.assetval2lbl.Text = "";
                    this.assetval2.Enabled = false;
                    this.initalpricelbl.Text = "";
                    this.initialprice.Enabled = false;
                    break;
            }
            // Runs the check-box handler after the switch, so unitpricelbl ends as "Unit Cost:" or
            // "Unit Price:" depending on aracct. This replaces the caption the branch just set.
            // The branch's unitprice.Enabled value is kept, so even when unitprice is disabled its
            // label still gets text. Passing null for both arguments works because the handler
            // reads neither.
            this.aracct_CheckedChanged(null, null);
        }

        private void numericEditBox1_Click(object sender, EventArgs e)
        {
        }

        private void label11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the bank preferences form as a modal dialog centered over this form. ShowDialog
        /// blocks until that form closes, and its result is discarded. Nothing on this form is
        /// reloaded here afterwards.
        /// </summary>
        private void bankaddbtn_Click(object sender, EventArgs e)
        {
            new pref_banks { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
        }

        /// <summary>
        /// Passes the whole action to fillempinfo with a null argument. What the null selects is
        /// decided inside that method.
        /// </summary>
        private void prdefbtn_Click(object sender, EventArgs e)
        {
            this.fillempinfo(null);
        }

        private void acctnum_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps groupid in step with the group dropdown. Whenever the value changes, it copies the
        /// SEQUENCE value of the dropdown's selected row into groupid as text.
        /// </summary>
        private void acctgrouplist_ValueChanged(object sender, EventArgs e)
        {
            this.groupid.Text = this.acctgrouplist.DropDownList.GetValue("SEQUENCE").ToString();
        }

        private void acctnum_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the unit-price caption from aracct: checked gives "Unit Cost:", unchecked gives
        /// "Unit Price:". The method runs both as an event handler and as a direct call from
        /// setassetlabels with null arguments, so it must not start using sender or e.
        /// </summary>
        private void aracct_CheckedChanged(object sender, EventArgs e)
        {
            // Only the caption changes here. Whether unitprice is enabled is left to
            // setassetlabels.
            if (this.aracct.Checked)
            {
                this.unitpricelbl.Text = "Unit Cost:";
            }
            else
            {
                this.unitpricelbl.Text = "Unit Price:";
            }
        }

        private void fwdconprice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Derives four fields from the forward-contract per-bushel price and bushel count. For
        /// example, 3.50 per bushel and 1,000 bushels give unitprice 3.5, fwdcontotalprice 3,500,
        /// begcost 3,500 and begqty 1,000. Both inputs are read again on every call, so the outputs
        /// always reflect their current values.
        /// </summary>
        private void fwdconprice_TextChanged(object sender, EventArgs e)
        {
            // The per-bushel price becomes the unit price, cast to double for the target control's
            // Value.
            this.unitprice.Value = (double)this.fwdconpriceperbushel.Value;
            // The total is price times bushels, computed in double. A zero in either input gives a
            // total of zero.
            this.fwdcontotalprice.Value = (double)this.fwdconpriceperbushel.Value * (double)this.fwdconbushels.Value;
            // This line must follow the total computed just above, because begcost copies
            // fwdcontotalprice. Swapping the two lines would copy the previous total.
            this.begcost.Value = (double)this.fwdcontotalprice.Value;
            // begqty takes the bushel count. With this, beginning quantity times unit price equals
            // beginning cost for the contract, as in 1,000 × 3.5 = 3,500.
            this.begqty.Value = (double)this.fwdconbushels.Value;
        }
    }
}
