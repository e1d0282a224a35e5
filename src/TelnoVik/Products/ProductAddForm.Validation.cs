/*
 * Checks the product add form's entries one control at a time, and refills the item list from the
 * database once a maker is picked. ValidateProductInput receives ValidateProEventArgs for a single
 * control and finds the control by its Name. It turns off base validation for that control, and on
 * the first failed rule it writes an error message, clears ValidateOK and returns. Some rules read
 * other boxes as well: wholesale and member prices are bounded by the retail price, the cost price
 * and the minStockBox value by the purchase price, and the name check uses the item picked in
 * itemComboBox. LoadItemsForSupplier fills itemEntries and itemComboBox side by side, so an index
 * into the combo box also indexes itemEntries, and the name check relies on that.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;
using Core.Shared;
using Launcher2;

namespace TelnoVik.Products
{
    public partial class ProductAddForm : LocalForm
    {
        /// <summary>
        /// Only failures are written here: no branch sets ValidateOK to true. A control whose Name
        /// matches none of the branches keeps PerformDefault as it came in, so base validation
        /// still applies to it.
        /// </summary>
        private void ValidateProductInput(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {

            // Both combo box checks run in two steps. Blank text is reported first, then a
            // SelectedIndex of -1, which means text is present but no list entry is selected.
            if (e.Control.Name == makerComboBox.Name)//种类
            {
                e.PerformDefault = false;//不执行基类验证
                if (makerComboBox.Text.Trim() == "")
                {
                    e.ErrorString = "请输入商品种类";
                    e.ValidateOK = false;
                    return;
                }
                if (makerComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "请正确输入商品种类";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == itemComboBox.Name)//类别
            {
                // Same two-step rule as the maker box. The item selected here also supplies the Id
                // that scopes the duplicate-name lookup further down.
                e.PerformDefault = false;//不执行基类验证
                if (itemComboBox.Text.Trim() == "")
                {
                    e.ErrorString = "请输入商品类别";
                    e.ValidateOK = false;
                    return;
                }
                if (itemComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "请正确输入商品类别";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == nameTextBox.Name)//品名
            {
                // Both software variants require a non-blank name, then look for a duplicate in
                // Products filtered by the selected item's Id and by branchId. They differ only in
                // the column spelling passed and in the error text.
                if (Constants.Softwares.Order == SoftwareSetup.SelectedSoftware)
                {
                    e.PerformDefault = false;//不执行基类验证
                    if ((nameTextBox.Text.Trim() == ""))
                    {
                        e.ErrorString = "请输入商品名称";
                        e.ValidateOK = false;
                        return;
                    }
                    string tablename = "Products", feldname = "PNAME", feldvalue = nameTextBox.Text.Trim(), feldtype = "TEXT";
                    // itemComboBox.SelectedIndex is used directly as an index into itemEntries,
                    // which lines up only because LoadItemsForSupplier fills both in the same
                    // order.
                    ProductItem product = itemEntries[itemComboBox.SelectedIndex];
                    if (DatabaseHelper.ExistsRecordWithFilter(tablename, feldname, feldvalue, feldtype, product.Id.ToString(), "cn_Products", branchId))
                    {
                        e.ErrorString = "品名重复";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;//不执行基类验证
                    if (nameTextBox.Text.Trim() == "")
                    {
                        e.ErrorString = "请输入商品名称";
                        e.ValidateOK = false;
                        return;
                    }
                    string tablename = "Products", feldname = "PName", feldvalue = nameTextBox.Text.Trim(), feldtype = "TEXT";
                    ProductItem product = itemEntries[itemComboBox.SelectedIndex];
                    if (DatabaseHelper.ExistsRecordWithFilter(tablename, feldname, feldvalue, feldtype, product.Id.ToString(), "cn_Products", branchId))
                    {
                        // The barcode checks in this variant use the same message, because they
                        // also search the typed value in the name column.
                        e.ErrorString = "品名或条码重复";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if(e.Control.Name==costTextBox.Name)//期初库存
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (costTextBox.Text.Trim()=="")
                {
                    e.ErrorString = "商品期初库存不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // Only presence and numeric form are checked for this box. Any text
                // double.TryParse accepts under the current culture passes, including zero and
                // negatives such as -5.
                if (!double.TryParse(costTextBox.Text.Trim(),out P))
                {
                    e.ErrorString = "商品期初库存必须为数值";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == maxPriceBox.Name)//零售价
            {
                // The retail price is the upper bound read by the wholesale and member price
                // checks. This branch checks only its own numeric form and does not revisit those
                // boxes when the retail price changes.
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (maxPriceBox.Text.Trim() == "")
                {
                    e.ErrorString = "商品的零售价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(maxPriceBox.Text.Trim(), out P))
                {
                    e.ErrorString = "商品的零售价必须为数值";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == maxCostBox.Name)//进货价
            {
                // The purchase price is the bound read by the cost price and minStockBox checks,
                // which parse this box afresh each time they run. Its own rule stops at being
                // non-blank and numeric.
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (maxCostBox.Text.Trim()=="")
                {                 
                    e.ErrorString = "商品的进货价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(maxCostBox.Text.Trim(),out P))
                {
                    e.ErrorString = "商品的进货价必须为数值";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == minPriceBox.Name)//批发价
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (minPriceBox.Text.Trim() == "")
                {
                    e.ErrorString = "商品的批发价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // Once numeric, the wholesale price is also compared with the retail price box,
                // when that holds a number too (else the retail box's own check reports it).
                // For example, 12 against a retail price of 10 fails, and 10 against 10 passes.
                if (!double.TryParse(minPriceBox.Text.Trim(), out P))
                {
                    e.ErrorString = "商品的批发价必须为数值";
                    e.ValidateOK = false;
                }
                else if (double.TryParse(maxPriceBox.Text.Trim(), out double R) && P > R)
                {
                    e.ErrorString = "批发价不能大于零售价";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == discountTextBox.Name)//会员价
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (discountTextBox.Text.Trim() == "")
                {
                    e.ErrorString = "商品的会员价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // Once numeric, the member price must not exceed a numeric retail price. Equal
                // values are allowed.
                if (!double.TryParse(discountTextBox.Text.Trim(), out P))
                {
                    e.ErrorString = "商品的会员价必须为数值";
                    e.ValidateOK = false;
                }
                else if (double.TryParse(maxPriceBox.Text.Trim(), out double R) && P > R)
                {
                    e.ErrorString = "会员价不能大于零售价";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == costBox.Name)
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (costBox.Text.Trim() == "")
                {
                    e.ErrorString = "商品的成本价不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // Once numeric, the cost price is compared with the purchase price box, when that
                // holds a number too. For example, 8.5 against 8 fails.
                if (!double.TryParse(costBox.Text.Trim(), out P))
                {
                    e.ErrorString = "商品的成本价必须为数值";
                    e.ValidateOK = false;
                }
                else if (double.TryParse(maxCostBox.Text.Trim(), out double R) && P > R)
                {
                    e.ErrorString = "成本价不能大于进货价";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == minStockBox.Name)
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (minStockBox.Text.Trim() == "")
                {
                    e.ErrorString = "该数值不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // This value is bounded by the purchase price box, when that holds a number, not
                // by a stock figure. For example, 30 against a purchase price of 25 fails.
                if (!double.TryParse(minStockBox.Text.Trim(), out P))
                {
                    e.ErrorString = "该项必须为数值";
                    e.ValidateOK = false;
                }
                else if (double.TryParse(maxCostBox.Text.Trim(), out double R) && P > R)
                {
                    e.ErrorString = "该数值不能大于进货价";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == categoryComboBox.Name)//价格类型
            {
                e.PerformDefault = false;//不执行基类验证
                // Unlike the other boxes, this blank test does not trim. Whitespace-only text gets
                // past it and is then caught by the SelectedIndex test, unless an entry is
                // selected.
                if (categoryComboBox.Text == "")
                {
                    e.ErrorString = "请输入商品价格类型";
                    e.ValidateOK = false;
                    return;
                }
                if (categoryComboBox.SelectedIndex == -1)
                {
                    e.ErrorString ="请选择正确的商品价格类型";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == codeTextBox.Name)//助记码
            {
                e.PerformDefault = false;//不执行基类验证
                // The mnemonic code is optional: a blank value passes without any query. A
                // non-blank value fails if ExistsRecord finds it in the PyCode column of Products
                // for the current branchId, with no item filter, unlike the name check.
                if (codeTextBox.Text.Trim() != "")
                {
                    string tablename = "Products", feldname = "PyCode", feldvalue = codeTextBox.Text.Trim(), feldtype = "TEXT";
                    if (DatabaseHelper.ExistsRecord(tablename, feldname, feldvalue, feldtype, branchId))
                    {
                        e.ErrorString = "助记码重复";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == barcodeTextBox.Name)//条码
            {
                // The barcode is searched in both the PName and BarCode columns with the same
                // value, so a barcode equal to an existing product name also counts as a clash.
                // Both software variants run the same lookup and differ only in the message. A
                // blank barcode passes.
                if (Constants.Softwares.Order == SoftwareSetup.SelectedSoftware)
                {
                    e.PerformDefault = false;//不执行基类验证
                    if ((barcodeTextBox.Text.Trim() != ""))
                    {
                        string tablename = "Products", feldname1 = "PName", feldvalue1 = barcodeTextBox.Text.Trim(), feldname2 = "BarCode", feldvalue2 = barcodeTextBox.Text.Trim(), feldtype = "TEXT";
                        if (DatabaseHelper.ExistsInTable(tablename, feldname1, feldvalue1, feldname2, feldvalue2, feldtype, branchId))
                        {
                            e.ErrorString = "商品条码重复";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
                else
                {
                    e.PerformDefault = false;//不执行基类验证
                    if ((barcodeTextBox.Text.Trim() != ""))
                    {
                        string tablename = "Products", feldname1 = "PName", feldvalue1 = barcodeTextBox.Text.Trim(), feldname2 = "BarCode", feldvalue2 = barcodeTextBox.Text.Trim(), feldtype = "TEXT";
                        if (DatabaseHelper.ExistsInTable(tablename, feldname1, feldvalue1, feldname2, feldvalue2, feldtype, branchId))
                        {
                            e.ErrorString = "品名或条码重复";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                }
            }
            else if (e.Control.Name == barcodeTextBox2.Name)
            {
                if (Constants.Softwares.Order == SoftwareSetup.SelectedSoftware)
                {
                    e.PerformDefault = false;//不执行基类验证
                    // In this variant the duplicate lookup runs only when the second barcode is
                    // non-blank and differs from the first; two equal ones are refused below.
                    if ((barcodeTextBox2.Text.Trim() != "") && (barcodeTextBox.Text.Trim() != barcodeTextBox2.Text.Trim()))
                    {
                        string tablename = "Products", feldname1 = "PName", feldvalue1 = barcodeTextBox2.Text.Trim(), feldname2 = "BarCode", feldvalue2 = barcodeTextBox2.Text.Trim(), feldtype = "TEXT";
                        if (DatabaseHelper.ExistsInTable(tablename, feldname1, feldvalue1, feldname2, feldvalue2, feldtype, branchId))
                        {
                            e.ErrorString = "品名或条码重复";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                    // The comparison is on trimmed text, so " 123" and "123" count as the same
                    // barcode.
                    if ((barcodeTextBox2.Text.Trim() != "") && (barcodeTextBox.Text.Trim() == barcodeTextBox2.Text.Trim()))
                    {
                        e.ErrorString = "两个条码不能相同";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;//不执行基类验证
                    // In this variant the lookup runs for any non-blank second barcode, even one
                    // equal to the first. A database clash is therefore reported before the
                    // equality rule below is reached.
                    if ((barcodeTextBox2.Text.Trim() != ""))
                    {
                        string tablename = "Products", feldname1 = "PName", feldvalue1 = barcodeTextBox2.Text.Trim(), feldname2 = "BarCode", feldvalue2 = barcodeTextBox2.Text.Trim(), feldtype = "TEXT";
                        if (DatabaseHelper.ExistsInTable(tablename, feldname1, feldvalue1, feldname2, feldvalue2, feldtype, branchId))
                        {
                            e.ErrorString = "品名或条码重复";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                    // Equal barcodes that were not found in the database end up here. For example,
                    // 123 and 123 for a new barcode fail with the "same barcode" message.
                    if ((barcodeTextBox2.Text.Trim() != "") && (barcodeTextBox.Text.Trim() == barcodeTextBox2.Text.Trim()))
                    {
                        e.ErrorString = "两个条码不能相同";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name==installmentCountBox.Name)//数量警戒线
            {
                e.PerformDefault = false;//不执行基类验证
                
                if (installmentCountBox.Text.Trim()=="")
                {                    
                    e.ErrorString = "商品数量警戒线不能为空";
                    e.ValidateOK = false;
                    return;
                }               
                int P1;
                // int.TryParse rejects decimals such as 2.5 and values beyond the int range. The
                // later int.Parse therefore only sees text already known to parse, and surrounding
                // whitespace is accepted by both.
                if(!int.TryParse(installmentCountBox.Text.Trim(),out P1))
                {
                    e.ErrorString = "商品数量警戒线必须为正整数";
                    e.ValidateOK = false;
                    return;
                }
                // Zero and negatives parse but fail here. For example, 0 and -3 are rejected, and
                // 1 is the smallest value accepted.
                if (int.Parse(installmentCountBox.Text) < 1)
                {
                    e.ErrorString = "商品数量警戒线必须大于0";
                    e.ValidateOK = false;
                    return;
                }
             }
            else if (e.Control.Name == batchSizeBox.Name)
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (batchSizeBox.Text.Trim() == "")
                {
                    e.ErrorString = "该数值不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(batchSizeBox.Text.Trim(), out P))
                {
                    e.ErrorString = "该项必须为数值";
                    e.ValidateOK = false;
                    return;
                }
                // The lower bound is strict: 0 fails, while 0.5 passes. double.Parse gets the
                // untrimmed text, which its default number styles accept with surrounding
                // whitespace.
                if (double.Parse(batchSizeBox.Text) <= 0)
                {
                    e.ErrorString = "该数值必须大于0";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == discountBox.Name)
            {
                double P;
                e.PerformDefault = false;//不执行基类验证
                if (discountBox.Text.Trim() == "")
                {
                    e.ErrorString = "该数值不能为空";
                    e.ValidateOK = false;
                    return;
                }
                // No range is enforced for this box, so any numeric value passes, negatives
                // included.
                if (!double.TryParse(discountBox.Text.Trim(), out P))
                {
                    e.ErrorString = "该项必须为数值";
                    e.ValidateOK = false;
                }
            }
        }     
        /// <summary>
        /// Ignores its sender and event arguments and works only from makerComboBox.SelectedIndex.
        /// With no maker selected it returns before touching the item list, so the current items
        /// stay in place.
        /// </summary>
        private void LoadItemsForSupplier(object sender,System.EventArgs e)
        {
            //判断数据
            if (makerComboBox.SelectedIndex < 0)
            {
                return;
            }
            //清除原有数据    
            itemEntries.Clear();
            // itemEntries and the combo box items are cleared together to keep their indexes
            // aligned. The combo box text is reset as well, so text from the previous maker does
            // not remain.
            itemComboBox.Items.Clear();
            itemComboBox.Text = "";
            //打开连接
            ValdaLor.Code.Utils.OpenConnection();
            string strcmd = "select KID,KName from ";
            ProductItem cpNewTable = makerList[makerComboBox.SelectedIndex];
            // The selected maker's Id is put after FROM as the table name, and only rows whose
            // StatusKind is 0 are read.
            string cmdtxt = strcmd+cpNewTable.Id.ToString()+" where StatusKind=0";
            // Both variants build identical command text, so the selected software does not change
            // which rows are read.
            if (Constants.Softwares.Order == SoftwareSetup.SelectedSoftware)
            {
                string strcmdFood = "select KID,KName from ";
                cpNewTable = makerList[makerComboBox.SelectedIndex];
                cmdtxt = strcmdFood + cpNewTable.Id.ToString() + " where StatusKind=0";
            }
            //代表SQL语句
            System.Data.OleDb.OleDbCommand kindCmd = new OleDbCommand(cmdtxt, DatabaseHelper.MainConnection);
            //定义读地址
            OleDbDataReader kindR = kindCmd.ExecuteReader();
            while (kindR.Read())
            {
                ProductItem cpKind = new ProductItem();
                // Column 0 is cast straight to int, so KID has to come back as a 32-bit integer.
                // KName is turned into text with ToString.
                cpKind.Id = (int)kindR[0];
                cpKind.Name = kindR[1].ToString();
                itemEntries.Add(cpKind);
                // Each row goes into itemEntries and the combo box in the same order, so index i
                // in the combo box refers to itemEntries[i].
                itemComboBox.Items.Add(cpKind);
            }
            kindR.Close();
            // The reader is closed before the shared MainConnection, which was opened earlier in
            // this method.
            DatabaseHelper.MainConnection.Close();
            if (itemComboBox.Items.Count > 0)
            {
                // Selecting the first entry gives the name check a valid index. When no rows come
                // back, the combo box stays empty and its SelectedIndex stays -1.
                itemComboBox.SelectedIndex = 0;
            }
        }
    }
}
