/*
 * Builds the form's SMS notifications after a sale and validates its entry controls. It also
 * handles Cancel and keeps the detail-list buttons in step with the selection. The two
 * ValidateProEventArgs handlers branch on the name of the control being validated. Each matching
 * branch turns off default validation, and the first failed check sets ErrorString and ValidateOK
 * to false. The barcode branch also resolves the scanned text against AvailableItems and fills
 * ProductComboBox, StockBox and LineTotalBox, so later checks on those boxes see the filled-in
 * values.
 */
using System;
using System.Windows.Forms;

using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;

using Billing.Sales;
using Launcher2;

namespace TelnoVik.Factor
{
	public partial class SellAddFastForm : LocalForm
	{
        /// <summary>
        /// Sends up to three kinds of SMS for the saved record fanceid: the invoice SMS, one per
        /// Finance in Finances, and one per Check in each finance's CheckList. Each kind is sent
        /// only when its section in SoftwareSetup.SmsSections has AutoSend set. CustomerList is
        /// indexed with CustomerComboBox.SelectedIndex, so a customer must be selected when this
        /// runs.
        /// </summary>
        void SendSmsNotifications(int fanceid)//消息发送
        {
            // An empty GoodsUnit on the selected customer stops everything, including the invoice
            // SMS below.
            if (CustomerList[CustomerComboBox.SelectedIndex].GoodsUnit == "") return;
            if (!SMS.Enable) return;
            string content = "";
            string msg = "";
            // Array.Find returns null when no section has this ID, so each ID used here
            // must have an entry in SmsSections.
            if (Array.Find(SoftwareSetup.SmsSections, s => (s.ID == (int)SMS.SMSSections.FactorSell)).AutoSend)
            {
                // The invoice SMS goes out once per call, before any per-finance messages.
                InvoiceService.SendInvoiceSms(fanceid);//给相关人员发送短信
            }
            // Both sections are looked up once, outside the loop, and reused for every finance and
            // check.
            SMSSection sec = Array.Find(SoftwareSetup.SmsSections, s => (s.ID == (int)SMS.SMSSections.Receive));
            SMSSection otsec = Array.Find(SoftwareSetup.SmsSections, s => (s.ID == (int)SMS.SMSSections.CheckReceive));
            foreach (Finance nextfinance in this.Finances)
            {
                if (sec.AutoSend)
                {
                    // These brace-wrapped placeholders are the template fields that
                    // SendAutoSectionSMS fills for section 2.
                    string[] key ={ "{销售清单.单据号}", "{销售清单.单据日期}", "{销售清单.供应商}", "{销售清单.货品名}", "{销售清单.规格}", "{销售清单.数量}"
                        , "{销售清单.单价}","{销售清单.客户}", "{销售清单.应收账款}" };
                    // The content is "@" followed by the record ID, for example FinanceID 57 gives
                    // "@57"; msg only receives the out value and is not read afterwards.
                    content = "@" + nextfinance.FinanceID.ToString();
                    msg = "";
                    ValdaLor.Code.SMS.SendAutoSectionSMS(2, content, key, out msg);
                }
                // A finance with a null CheckList is skipped here, so only the Receive message is
                // sent for it.
                if (nextfinance.CheckList != null && otsec.AutoSend)
                {
                    foreach (Check check in nextfinance.CheckList)
                    {
                        string[] key ={ "{销售辅助清单.单据号}", "{销售辅助清单.单据日期}","{销售辅助清单.业务员}", "{销售辅助清单.用途}", "{销售辅助清单.现金}"
                            , "{销售辅助清单.备注}", "{销售辅助清单.金额}", "{销售辅助清单.账户}",  "{销售辅助清单.操作员}", "{销售辅助清单.往来帐类别}"
                                    ,    "{销售辅助清单.往来帐金额}"};
                        content = "@" + check.CheckID.ToString();
                        msg = "";
                        // Each check gets its own message under section 42, keyed by its CheckID
                        // in the same "@id" form.
                        ValdaLor.Code.SMS.SendAutoSectionSMS(42, content, key, out msg);
                    }
                }

            }
        }

		// 取消按钮
        private void CancelButtonClick(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so that a caller using ShowDialog gets Cancel back.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Validates the header controls, branching on the designer name in e.Control.Name. The
        /// name does not always match the box that is read: "tbRemark" checks CommentTextBox and
        /// "ecbPerson" checks CustomerComboBox. Controls with any other name leave e unchanged and
        /// keep default validation.
        /// </summary>
        private void ValidatePrimaryControls(object sender, ValidateProEventArgs e)
        {
            // money only receives the output of TryParse; the range checks parse the text again.
            double money = 0;
            if (e.Control.Name == "tbRemark")
            {
                e.PerformDefault = false;//使用自定义的用户验证消息
                if (CommentTextBox.Text == "")
                {
                    e.ErrorString = "备注不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
                if (e.Control.Name == "ecbPerson")
                {
                    e.PerformDefault = false;//使用自定义的用户验证消息
                    if (CustomerComboBox.Text == "")
                    {
                        e.ErrorString = "业务员不能为空";
                        e.ValidateOK = false;
                        return;
                    }
                    // Non-empty text with SelectedIndex -1 means the typed text matches no list
                    // entry, so it gets a separate message from the empty case.
                    if (CustomerComboBox.SelectedIndex == -1)
                    {
                        e.ErrorString = "业务员与数据库不符";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                    if (e.Control.Name == "edtFinanceDate")
                    {
                        e.PerformDefault = false;//使用自定义的用户验证消息
                        if (DateBox.Value == null)
                        {
                            e.ErrorString = "单据日期不能为空";
                            e.ValidateOK = false;
                            return;
                        }
                    }
                    else
                        if (e.Control.Name == "ntbOtherDiscount")
                        {
                            e.PerformDefault = false;//使用自定义的用户验证消息
                            if (DiscountAmountBox.Text == "")
                            {
                                e.ErrorString = "优惠金额不能为空";
                                e.ValidateOK = false;
                                return;
                            }
                            // TryParse guards the double.Parse below, so that Parse cannot throw
                            // on this text.
                            if (!double.TryParse(DiscountAmountBox.Text, out money))
                            {
                                e.ErrorString = "优惠金额有误";
                                e.ValidateOK = false;
                                return;
                            }
                            // The discount may equal MaxPrice but not exceed it; for example, with
                            // MaxPrice 100, "100" passes and "150" fails.
                            if (double.Parse(DiscountAmountBox.Text) > MaxPrice)
                            {
                                e.ErrorString = "优惠金额超出允许范围";
                                e.ValidateOK = false;
                                return;
                            }
                        }
                        else
                            if (e.Control.Name == "ntbSubCurrency")
                            {
                                e.PerformDefault = false;//使用自定义的用户验证消息
                                if (DiscountBox.Text == "")
                                {
                                    e.ErrorString = "应收账款不能为空";
                                    e.ValidateOK = false;
                                    return;
                                }
                                // The receivable box is only checked for being non-empty and
                                // numeric; no range is enforced.
                                if (!double.TryParse(DiscountBox.Text, out money))
                                {
                                    e.ErrorString = "应收账款有误";
                                    e.ValidateOK = false;
                                    return;
                                }
                            }
                            else
                                if (e.Control.Name == "cbOtherDiscount")
                                {
                                    e.PerformDefault = false;//使用自定义的用户验证消息
                                    // This is the last check in its branch, so no return is needed
                                    // after the error is set.
                                    if (ReferenceNumberComboBox.SelectedIndex == -1)
                                    {
                                        e.ErrorString = "其他优惠不能为空";
                                        e.ValidateOK = false;
                                    }
                                }
        }

        /// <summary>
        /// Validates the detail-line controls with the same name dispatch and first-failure-wins
        /// pattern. The barcode branch also fills in the line: it selects the product, writes
        /// StockBox, and may write LineTotalBox. A later LineTotalBox validation therefore sees the
        /// computed total.
        /// </summary>
        private void ValidateBarcodeControls(object sender, ValidateProEventArgs e)
        {
            double money = 0;
            if (e.Control.Name == "ecbStorage")
            {
                e.PerformDefault = false;//使用自定义的用户验证消息
                if (ProductComboBox.Text == "")
                {
                    e.ErrorString = "客户不能为空";
                    e.ValidateOK = false;
                    return;
                }
                if (ProductComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "客户与数据库不符";
                    e.ValidateOK = false;
                    return;
                }
            }
            else
                if (e.Control.Name == "ecbGoodName")
                {
                    e.PerformDefault = false;//使用自定义的用户验证消息
                    if (ClassComboBox.Text == "")
                    {
                        e.ErrorString = "类别不能为空";
                        e.ValidateOK = false;
                        return;
                    }
                    if (ClassComboBox.SelectedIndex == -1)
                    {
                        e.ErrorString = "类别与数据库不符";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                    if (e.Control.Name == "tbGoodBarCode")
                    {
                        e.PerformDefault = false;//使用自定义的用户验证消息
                        if (BarcodeTextBox.Text == "")
                        {
                            e.ErrorString = "货品条码不能为空";
                            e.ValidateOK = false;
                            return;
                        }
                        // A price barcode is recognised purely by length when the feature is on.
                        // For example, with BarcodePreCount 2, BarcodeCount 5 and BarcodePostCount
                        // 1, any 8-character entry is treated as one. The digits at indexes 2 to 6
                        // are the value.
                        if (PriceBarcodes.PriceBarcodeEnable && BarcodeTextBox.Text.Length == (PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount))
                        {
                            // Needs an item with GoodsType "1" and a numeric middle segment. The
                            // first such item is selected, its StockBox gets the segment text, and
                            // the line total is set to 0.
                            if (AvailableItems.Exists(tmp => tmp.GoodsType == "1") && double.TryParse(BarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out money))
                            {
                                ProductComboBox.SelectedItem = AvailableItems.Find(tmp => tmp.GoodsType == "1");
                                StockBox.Text = BarcodeTextBox.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                                LineTotalBox.Text = 0.ToString();
                            }
                            else
                            {
                                // Once the length matches, a failed price-barcode parse is
                                // reported at once, and the name and barcode lookups below are not
                                // tried.
                                e.ErrorString = "价格条码无效";
                                BarcodeTextBox.SelectAll();
                                e.ValidateOK = false;
                            }

                        }
                        else if (AvailableItems.Exists(tmp => tmp.Name == BarcodeTextBox.Text))
                        {
                            ProductComboBox.SelectedItem = AvailableItems.Find(tmp => tmp.Name == BarcodeTextBox.Text);
                            // AvailableItems is indexed with the combo's SelectedIndex, which
                            // relies on ProductComboBox listing the items in AvailableItems order.
                            // StockBox receives Price, while the line total uses SalePrice.
                            StockBox.Text = AvailableItems[ProductComboBox.SelectedIndex].Price.ToString();
                            if (double.TryParse(QuantityBox.Text, out money))
                            {
                                // The line total is quantity times SalePrice, for example 3 × 12 =
                                // 36. It is left unchanged when the quantity is not yet a number.
                                LineTotalBox.Text = (double.Parse(QuantityBox.Text) * AvailableItems[ProductComboBox.SelectedIndex].SalePrice).ToString();
                            }
                        }
                        else if (AvailableItems.Exists(tmp => tmp.Barcode == BarcodeTextBox.Text))
                        {
                            ProductComboBox.SelectedItem = AvailableItems.Find(tmp => tmp.Barcode == BarcodeTextBox.Text);
                            StockBox.Text = AvailableItems[ProductComboBox.SelectedIndex].Price.ToString();
                            if (double.TryParse(QuantityBox.Text, out money))
                            {
                                // Same total as in the name branch, computed from the item found
                                // by barcode.
                                LineTotalBox.Text = (double.Parse(QuantityBox.Text) * AvailableItems[ProductComboBox.SelectedIndex].SalePrice).ToString();
                            }
                        }
                        else
                        {
                            e.ErrorString = "条码无效";
                            // Selecting the whole text lets the user scan or type again over the
                            // rejected code.
                            BarcodeTextBox.SelectAll();
                            e.ValidateOK = false;
                        }

                    }
                    else
                        if (e.Control.Name == "ntbNumber")
                        {
                            e.PerformDefault = false;//使用自定义的用户验证消息
                            if (QuantityBox.Text == "")
                            {
                                e.ErrorString = "件数不能为空";
                                e.ValidateOK = false;
                                return;
                            }
                            if (!double.TryParse(QuantityBox.Text, out money))
                            {
                                e.ErrorString = "件数有误";
                                e.ValidateOK = false;
                                return;
                            }
                            // The quantity must be strictly positive: "0" or "-2" parses but is
                            // rejected here.
                            if (double.Parse(QuantityBox.Text) <= 0)
                            {
                                e.ErrorString = "件数必须大于零";
                                e.ValidateOK = false;
                                return;
                            }

                        }
                        else
                            if (e.Control.Name == "ntbReserve")
                            {
                                e.PerformDefault = false;//使用自定义的用户验证消息
                                if (StockBox.Text == "")
                                {
                                    e.ErrorString = "预留数量不能为空";
                                    e.ValidateOK = false;
                                    return;
                                }
                                // StockBox must be numeric, but zero and negative values are not
                                // rejected.
                                if (!double.TryParse(StockBox.Text, out money))
                                {
                                    e.ErrorString = "预留数量有误";
                                    e.ValidateOK = false;
                                    return;
                                }

                            }
                            else
                                if (e.Control.Name == "ntbMoneys")
                                {
                                    e.PerformDefault = false;//使用自定义的用户验证消息
                                    if (LineTotalBox.Text == "")
                                    {
                                        e.ErrorString = "金额不能为空";
                                        e.ValidateOK = false;
                                        return;
                                    }
                                    if (!double.TryParse(LineTotalBox.Text, out money))
                                    {
                                        e.ErrorString = "金额有误";
                                        e.ValidateOK = false;
                                        return;
                                    }
                                    // The line amount may equal the value in LimitBox but not
                                    // exceed it; for example, with a limit of 480, "480" passes
                                    // and "500" fails.
                                    if (double.Parse(LineTotalBox.Text) > double.Parse(LimitBox.Text))
                                    {
                                        e.ErrorString = "金额不能大于合计";
                                        e.ValidateOK = false;
                                        return;
                                    }
                                }
                                else
                                    if (e.Control.Name == "ntbUnitPrice")
                                    {
                                        e.PerformDefault = false;//使用自定义的用户验证消息
                                        // RateBox holds the unit price for "ntbUnitPrice"; an
                                        // empty box is rejected before the numeric check.
                                        if (RateBox.Text == "")
                                        {
                                            e.ErrorString = "客户不能为空";
                                            e.ValidateOK = false;
                                            return;
                                        }
                                        // This is the last check, so ValidateOK is cleared without
                                        // a return.
                                        if (!double.TryParse(RateBox.Text, out money))
                                        {
                                            e.ErrorString = "价格有误";
                                            e.ValidateOK = false;
                                        }
                                    }

        }

		// 明细的按钮是否可用
        private void UpdateNavigationButtons(object sender, System.EventArgs e)
        {
            // Enables Edit and Delete whenever a row is selected. With two or more rows, the four
            // move buttons are enabled and then trimmed at the ends of the list; with one row,
            // they are all disabled.
            if (this.ItemListView.SelectedItems.Count > 0)
            {
                DeleteButton.Enabled = EditButton.Enabled = true;

                if (this.ItemListView.Items.Count > 1)
                {
                    // The chained assignment makes b true, so all four move buttons start enabled
                    // before the edge checks.
                    bool b = MoveDownButton.Enabled = MoveToBottomButton.Enabled = true;
                    MoveUpButton.Enabled = MoveToTopButton.Enabled = b;

                    // Only the first selected row decides the edges. For example, with 3 rows and
                    // row 2 selected, Down and Bottom are disabled while Up and Top stay on.
                    if (ItemListView.SelectedItems[0].Index == 0)
                    {
                        MoveToTopButton.Enabled = MoveUpButton.Enabled = false;
                    }
                    else if (ItemListView.SelectedItems[0].Index == this.ItemListView.Items.Count - 1)
                    {
                        MoveToBottomButton.Enabled = MoveDownButton.Enabled = false;
                    }
                }
                else
                {
                    MoveToTopButton.Enabled = MoveUpButton.Enabled = MoveToBottomButton.Enabled = MoveDownButton.Enabled = false;
                }
            }
            else
                this.EditButton.Enabled = this.DeleteButton.Enabled = false;
        }

	}
}
