/*
 * Saves the product form to the database when the save button is clicked. Once the form validator
 * passes, it opens the shared main connection and picks one of several query texts from the string
 * table according to the selected software edition. It then builds an OleDb command, adds
 * parameters in a fixed order and runs it. A branchId of zero first reads a scalar to derive a new
 * id; any other value runs a second command that ends with branchId as its last parameter. Both
 * paths include or skip the same fields per edition, so each query text must expect exactly that
 * set in that order.
 */
namespace TelnoVik.Products
{
    using System;
    using ValdaLor.Code;
    using ValdaLor.Classes;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using Core.Shared;
    using Launcher2;

    public partial class ProductAddForm : LocalForm
    {
        /// <summary>
        /// Reads control values directly, with no conversion layer. double.Parse and int.Parse use
        /// the current culture, so text that is not a number throws before ExecuteNonQuery is
        /// reached.
        /// </summary>
        private void SaveClick(object sender, EventArgs e)
        {
             // An invalid form returns here, before any connection is opened or any value is
             // parsed.
             if(!this.formValidator.Validate())
            {
                return;
            }
            // Assumes the category combo box items line up index-for-index with the categories
            // list, so the selected position maps straight to an Id.
            int CategoryId = this.categories[categoryComboBox.SelectedIndex].Id;
            // Both commands below are built on DatabaseHelper.MainConnection, so it is opened once
            // here and closed only after the command has run.
            Utils.OpenConnection();
            if (this.branchId == 0)
            {
                // The single scalar this query returns is the base for the new id.
                string query= StringTable.StringTable.GetString2(-1900315197 ^ -1900155471);
                var command= new OleDbCommand(query,DatabaseHelper.MainConnection);
                // Starts at 1 so an empty result still yields a usable id. A scalar of 41 gives
                // 42. A null result makes the int cast throw, and so does DBNull; the empty catch
                // keeps nextId at 1.
                int nextId = 1;
                try
                {
                    nextId = 1+ (int)command.ExecuteScalar();
                }
                catch
                {
                }

                 // Default text for any edition not matched below; AccountingPlus and AS share one
                 // override, while Inventory and Order each have their own.
                 query= StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1180419485);

                 if(SoftwareSetup.SelectedSoftware==Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware==Constants.Softwares.AS)
                 {
                     query= StringTable.StringTable.GetString2(1139403553 ^ 1140816401);
                 }

                 else  if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Inventory)
                 {
                     query= StringTable.StringTable.GetString2(-1747812338 ^ -1748757080);
                 }
         
                 else  if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
                 {
                     query= StringTable.StringTable.GetString2(-399707475 << 1 ^ -800096962);
                 }
                 

                 // OleDb binds parameters by position, not by name, so the order of the
                 // AddWithValue calls must match the placeholders in the chosen query. Counting
                 // the calls below gives 18 parameters for editions outside the four named ones,
                 // 17 for AccountingPlus or AS, 13 for Order and 11 for Inventory.
                 command= new OleDbCommand(query,DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476932464),nextId);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-970542865 ^ -970971219),this.nameTextBox.Text.Trim());

                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1843873368),this.codeTextBox.Text.Trim());

                 if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.AccountingPlus && SoftwareSetup.SelectedSoftware!=Constants.Softwares.AS
                    && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
                {
                    // Cost is sent under this name only for editions other than AccountingPlus,
                    // AS, Inventory and Order.
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350838800),double.Parse(this.costTextBox.Text));

                }

                if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
                {
                    // Order sends the same cost text under its own parameter name, in the same
                    // slot.
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1263446301 ^ -1263014645),double.Parse(this.costTextBox.Text));
                }

             if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
             {
                    // Maximum price is skipped for Inventory and Order.
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1485183426 ^ 1484817816),double.Parse(this.maxPriceBox.Text));

             }

             if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory)
             {
                      // Maximum cost goes to every edition except Inventory.
                      command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445941396),double.Parse(this.maxCostBox.Text));
             }

             command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156564250),this.descriptionTextBox.Text.Trim());

             if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
             {
                 // The same item Id is sent under either name; like the category, it relies on the
                 // combo box index matching itemEntries.
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1916253098 ^ 1915824034),itemEntries[itemComboBox.SelectedIndex].Id);
             }

             else
             {
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1408801041),itemEntries[itemComboBox.SelectedIndex].Id);
             }

              // Category Id resolved before the connection was opened.
              command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476709670),CategoryId);

              if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
              {
                 // Order names the first barcode parameter differently; the value is the same
                 // trimmed text.
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797495725),barcodeTextBox.Text.Trim());
              }

              else
              {
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1145022130 ^ 1144601098),barcodeTextBox.Text.Trim());
              }
            
             // The second barcode is sent for every edition.
             command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1916253098 ^ 1915826018),barcodeTextBox2.Text.Trim());

             if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
             {
                // The discount text box is sent only outside Inventory and Order.
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1496851848 ^ 1497282916),double.Parse(this.discountTextBox.Text));
             }

              if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory)
              {
                 // Minimum stock is skipped only for Inventory.
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1283141262 ^ -1283306396),double.Parse(this.minStockBox.Text));
              }

              // Both installment parameters are always added, with zeros when the box is
              // unchecked, so the parameter count never depends on the checkbox. The count is
              // parsed as an integer and the batch size as a double.
              if(installmentCheckBox.Checked==true)
              {
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579575023),int.Parse(this.installmentCountBox.Text));
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1407750915),double.Parse(this.batchSizeBox.Text));
              }

              else
              {     
				  command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1233772866),0);
				  command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -352191512),0);
              }

             // The current user's ID is sent for every edition.
             command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-715086434 ^ -714697640),User.CurrentUser.ID);

            if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
            {
               // Lot number and the second discount box come last, and only for editions that also
               // send the discount text box.
               command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604186516),this.lotNumberTextBox.Text.Trim());
               command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039455349),double.Parse(this.discountBox.Text));
            }

             // Runs the zero-branchId command; its result count is not checked.
             command.ExecuteNonQuery();
            }

            else
            {
                // Query selection mirrors the zero path: one default text with AccountingPlus/AS,
                // Inventory and Order overrides.
                var query= StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494605959);
                if(SoftwareSetup.SelectedSoftware==Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware==Constants.Softwares.AS)
                {
                    query= StringTable.StringTable.GetString2(718239629 ^ 718919367);
                }

                else  if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Inventory)
                {
                    query= StringTable.StringTable.GetString2(1243953438 ^ 1244896506);
                }
        
                 else  if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
                 {
                     query= StringTable.StringTable.GetString2(740378338 ^ 741863000);
                 }
                

                 var command= new OleDbCommand(query,DatabaseHelper.MainConnection);

                // Unlike the zero path there is no id parameter, so the name is the first value
                // bound.
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172734996),this.nameTextBox.Text.Trim());
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1745065628 ^ -1745160871),this.codeTextBox.Text.Trim());

                 // The edition checks from here to the lot number repeat the zero path one for
                 // one, keeping both commands' parameter sets in step.
                 if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.AccountingPlus && SoftwareSetup.SelectedSoftware!=Constants.Softwares.AS
                    && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
                 {
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172807430),double.Parse(this.costTextBox.Text));

                 }


                if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
                {
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(121189729 ^ 121605769),double.Parse(this.costTextBox.Text));
                }

                 if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
                 {
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1716354657 ^ 1716249147),double.Parse(this.maxPriceBox.Text));
                 }



                  if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory)
                 {
                     command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351142946),double.Parse(this.maxCostBox.Text));
                   
                 }

                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222500947),this.descriptionTextBox.Text.Trim());

                 if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
                 {
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039453465),itemEntries[itemComboBox.SelectedIndex].Id);
                 }

                 else
                 {
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818386247),itemEntries[itemComboBox.SelectedIndex].Id);
                 }
            

                  command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1283141262 ^ -1283308716),CategoryId);

                  if(SoftwareSetup.SelectedSoftware==Constants.Softwares.Order)
                  {
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811939169),barcodeTextBox.Text.Trim());
                  }

                  else
                  {
                      command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029215925),barcodeTextBox.Text.Trim());
                  }
            
                 // The second barcode again goes to every edition.
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 6926052),barcodeTextBox2.Text.Trim());

                 if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
                 {
                     command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635340943),double.Parse(this.discountTextBox.Text));
                 }

                 if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory)
                 {
                     command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818388491),double.Parse(this.minStockBox.Text));
                 }
            
                 // Zeros stand in for the installment pair when unchecked, keeping the positions
                 // after it fixed.
                 if(installmentCheckBox.Checked==true)
                 {
                      command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-500968699 ^ -499822811),int.Parse(this.installmentCountBox.Text));
                             command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043238785),double.Parse(this.batchSizeBox.Text));
                 }

                 else
                 {
                   command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1985665206 ^ 1984709782),0);
                   command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-699391404 ^ -700006884),0);
                 }

                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275917247),User.CurrentUser.ID);

                 if(SoftwareSetup.SelectedSoftware!=Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware!=Constants.Softwares.Order)
                 {
                     command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156564168),this.lotNumberTextBox.Text.Trim());
                     command.Parameters.AddWithValue(StringTable.StringTable.GetString2(718239629 ^ 717875945),double.Parse(this.discountBox.Text));
                 }

                 // branchId is added after every edition-dependent parameter, so its position
                 // moves with the edition. It is 18th for editions outside the four named ones,
                 // 17th for AccountingPlus or AS, 13th for Order and 11th for Inventory.
                 command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797939159),this.branchId);
                 command.ExecuteNonQuery();
            }
            // Reached only when neither command threw.
            DatabaseHelper.MainConnection.Close();
            // A caller using ShowDialog sees OK and can refresh its list.
            this.DialogResult=System.Windows.Forms.DialogResult.OK;
            this.Close();

        }
    }
}
