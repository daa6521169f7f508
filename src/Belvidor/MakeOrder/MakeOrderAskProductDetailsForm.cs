/*
 * Asks the user in a dialog first for a product variant and then for a quantity, and returns both
 * through the public properties with DialogResult OK, or Cancel when Escape is pressed. The
 * variant list fills the nine variant buttons, which start hidden. The chosen 1-based index is
 * kept in _variantIndex, and the visible panel, window size and _actualState change together
 * between the variant step and the count step. With a single variant it is picked at once, so the
 * form opens on the count step. A count comes from the count buttons or, in the count step, from
 * keys mapped by KeysUtils.getValueFromKey in ProcessDialogKey.
 */
using Belvidor.Belvidor.Product;
using Belvidor.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvidor.Belvidor.MakeOrder
{
    public partial class MakeOrderAskProductDetailsForm : Form
    {
        
        /// <summary>
        /// Stays 0 until a nonzero count is confirmed in _WasSelectedCount.
        /// </summary>
        public ushort quantity { get; set; }
        public string variant { get; set; }
        /// <summary>
        /// 1-based position of the chosen variant; 0 means none is chosen yet, which the count step
        /// and Escape handling test for.
        /// </summary>
        private ushort _variantIndex;
        private IList<string> _variants = new List<string>();
        private IList<Button> _buttons = new List<Button>();
        /// <summary>
        /// Set to SelectingQuantity on entering the count step, so ProcessDialogKey only turns keys
        /// into counts there.
        /// </summary>
        private ActualState _actualState;
        public MakeOrderAskProductDetailsForm(ProductInterface product)
        {
            InitializeComponent();
            quantity = 0;
            SelectVariantPanel.Visible = true;
            SelectCountPanel.Visible = false;
            _InitializeVariants();
            _InitializeVariantButtons();

            // The caption shows the product through ProductUtils.ListViewItemTemplate.
            ProductCaptionLabel.Text = ProductUtils.ListViewItemTemplate(product);
            this.Refresh();
        }
        /// <summary>
        /// Adds one entry to _variants and also sets variant to it, so _InitializeVariants takes
        /// the single-variant path.
        /// </summary>
        private void _FillFakeData()
        {
            variant = "test";
            _variants.Add(variant);
        }
        private void _InitializeVariants()
        {
            _FillFakeData();

            // With exactly one variant there is nothing to choose, so it is selected as index 1
            // and the form moves straight to the count step.
            if (_variants.Count == 1)
            {
                _WasSelectedVariant(1);
                return;
            }

            _InitializeVariantButtons();
        }

        /// <summary>
        /// Button order here sets the mapping: the button at position i shows _variants element i,
        /// matching the 1-based index each Variant*Button_Click passes.
        /// </summary>
        private void _InitializeVariantButtons()
        {
            _buttons.Add(Variant1Button);
            _buttons.Add(Variant2Button);
            _buttons.Add(Variant3Button);
            _buttons.Add(Variant4Button);
            _buttons.Add(Variant5Button);
            _buttons.Add(Variant6Button);
            _buttons.Add(Variant7Button);
            _buttons.Add(Variant8Button);
            _buttons.Add(Variant9Button);

            int i = 0;
            int _variantCounter = _variants.Count;
            foreach (Button _button in _buttons)
            {
                // Buttons past the variant count are left untouched, so they stay hidden as set in
                // the designer.
                if (i < _variantCounter)
                {
                    _button.Visible = true;
                    _button.Text = _variants.ElementAt(i);
                }
                i++;
            }
        }

        #region Frame Methods

        private void _SizeDefault()
        {
            Width = 400;
            Height = 500;
        }
        private void _SizeSelectCount()
        {
            Width = 400;
            Height = 215;
        }
        private void _SizeSelectVariant()
        {
            Width = 400;
            Height = 300;
        }

        /// <summary>
        /// Swaps to the count panel and shrinks the window to 400 by 215 to fit it.
        /// </summary>
        private void _WasSelectedVariant(ushort variant)
        {
            _variantIndex = variant;

            SelectVariantPanel.Visible = false;
            SelectCountPanel.Visible = true;
            _SizeSelectCount();
            _actualState = ActualState.SelectingQuantity;
            this.Refresh();
        }

        /// <summary>
        /// Converts the 1-based index back to a list position, so index 1 reads element 0.
        /// </summary>
        private void _FinishSuccess()
        {
            variant = _variants.ElementAt(_variantIndex - 1);
            DialogResult = DialogResult.OK;
            _CloseForm();
        }

        private void _WasSelectedCount(ushort count)
        {
            // A count with no variant chosen shows an error and returns to the variant step.
            if (_variantIndex < 1)
            {
                MessageBox.Show("Nie wybrano wariantu.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _BackToSelectVariant();
                return;
            }
            // A count of 0 is ignored, leaving the form open on the count step.
            if (count == 0)
            {
                return;
            }
            quantity = count;
            _FinishSuccess();
        }

        /// <summary>
        /// Clears quantity and _variantIndex so a later Escape or count sees the variant step as
        /// not yet done.
        /// </summary>
        private void _BackToSelectVariant()
        {
            SelectCountPanel.Visible = false;
            SelectVariantPanel.Visible = true;
            quantity = 0;
            _variantIndex = 0;
            _SizeSelectVariant();
            _actualState = ActualState.SelectingVariant;
        }

        private void _AbortSelectingProduct()
        {
            DialogResult = DialogResult.Cancel;
            _CloseForm();
        }

        private void _CloseForm()
        {
            Close();
        }

        #endregion Frame Methods

        #region Listeners

        private void MakeOrderAskProductDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape cancels the dialog when no variant is chosen, or when the only variant
                // was chosen by itself, since going back would leave nothing to pick; otherwise it
                // returns to the variant step.
                if ((_variantIndex == 0) || (_variantIndex == 1 && _variants.Count == 1))
                {
                    _AbortSelectingProduct();
                    return;
                }
                _BackToSelectVariant();

            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if ((_variantIndex == 0) || (_variantIndex == 1 && _variants.Count == 1))
                {
                    _AbortSelectingProduct();
                    // Returning true marks Escape as handled after the form is closed.
                    return true;
                }
                _BackToSelectVariant();
                return false;
            }
            // In the count step every key is mapped to a number and passed to _WasSelectedCount
            // before normal dialog key processing.
            if (_actualState == ActualState.SelectingQuantity)
            {
                _WasSelectedCount(KeysUtils.getValueFromKey(keyData));
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Each variant button passes its 1-based position, so Variant3Button selects _variants
        /// element 2.
        /// </summary>
        private void Variant1Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(1);
        }
        private void Variant2Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(2);
        }

        private void Variant3Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(3);
        }

        private void Variant4Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(4);
        }

        private void Variant5Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(5);
        }

        private void Variant6Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(6);
        }

        private void Variant7Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(7);
        }

        private void Variant8Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(8);
        }

        private void Variant9Button_Click(object sender, EventArgs e)
        {
            _WasSelectedVariant(9);
        }

        /// <summary>
        /// Each count button passes the number on its face as the quantity.
        /// </summary>
        private void Count1Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(1);
        }

        private void Count2Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(2);
        }
        private void Count3Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(3);
        }

        private void Count4Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(4);
        }

        private void Count5Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(5);
        }

        private void Count6Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(6);
        }

        private void Count7Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(7);
        }

        private void Count8Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(8);
        }

        private void Count9Button_Click(object sender, EventArgs e)
        {
            _WasSelectedCount(9);
        }

        #endregion Listeners
    }
}
