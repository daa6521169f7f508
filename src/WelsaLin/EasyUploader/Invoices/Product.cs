/*
 * Holds one invoice line and derives net and VAT amounts, per unit and for the whole line, from
 * the gross values and an integer percent VAT rate. calculate runs calculateNetto then
 * calculateVat, and both reject negative inputs.
 */
using System;

namespace WelsaLin.EasyUploader.Invoices
{
    public class Product
    {
        public string name;
        public decimal bruttoValue;
        public decimal totalBruttoValue;

        public decimal nettoValue;
        public decimal totalNettoValue;

        public int pieces;
        public int vatRate;
        public decimal vatValue;
        public decimal totalVatValue;
        public DateTime buyDate;

        public void calculate()
        {
            calculateNetto();
            calculateVat();
        }

        public void calculateVat()
        {
            // Only negative values fail, so zero defaults pass; a non-negative rate also keeps the
            // divisor at 100 or more.
            if(!DoesSetBrutto() || !DoesSetVatRate() || !DoesSetPieces())
            {
                throw new ArgumentNullException("Set brutto prices and pieces before calculate.");
            }
            // Gross includes VAT, so VAT is gross times rate over 100 plus rate: a
            // totalBruttoValue of 123 at rate 23 gives 23 here, and calculateNetto gives 100.
            totalVatValue = totalBruttoValue * vatRate / (100 + vatRate);
            vatValue = bruttoValue * vatRate / (100 + vatRate);
        }

        public void calculateNetto()
        {
            if (!DoesSetBrutto() || !DoesSetVatRate() || !DoesSetPieces())
            {
                throw new ArgumentNullException("Set brutto prices and pieces before calculate.");
            }
            totalNettoValue = totalBruttoValue * 100 / (100 + vatRate);
            nettoValue = bruttoValue * 100 / (100 + vatRate);
        }

        private bool DoesSetPieces()
        {
            return pieces >= 0;
        }

        private bool DoesSetVatRate()
        {
            return vatRate >= 0;
        }

        private bool DoesSetBrutto()
        {
            return bruttoValue >= 0 && totalBruttoValue >= 0;
        }
    }
}
