/*
 * Checks the product and invoice model classes directly, with no database or window involved.
 * Product and ProductSize setters are expected to normalise or refuse unit and VAT values, and
 * ProductUtils turns a Product into three list texts. Pozycja lines are added to a Faktura, whose
 * totals and text fields are checked. The Old alias reaches the older product classes, whose
 * descriptions and VAT sums are checked separately.
 */
using System;
using Belvidor.Belvidor.Product;
using WelsaLin.Fakt.Invoices;
using Xunit;
using Old = Belvidor.Belvidor.ProductOld;

namespace Belvidor.Tests
{
    public class ProductModelTests
    {
        /// <summary>
        /// Builds a product with every part the list templates read: Belvidor symbol and name,
        /// size, producer symbol and mark, and a quantity of 3.
        /// </summary>
        private static Product Foil()
        {
            var product = new Product();
            product.ProductBelvidor.BelvidorSymbol = "B-100";
            product.ProductBelvidor.BelvidorName = "Okleina dąb";
            product.ProductSize.Width = 45m;
            product.ProductSize.LengthMax = 15.5m;
            product.ProductProducer.ProducerSymbol = "200-2525";
            product.ProductProducer.Producer.Mark = "d-c-fix";
            product.Quantity = 3;
            return product;
        }

        [Fact]
        public void UnitNamesAreReadFromTheDatabaseFormsAndUnknownOnesMeanMetres()
        {
            var product = new Product();
            product.ProductUnit = "szt";
            Assert.Equal("szt", product.ProductUnit);
            // "inPieces" is read as the same unit as "szt", while an unknown unit such as "kg"
            // falls back to metres instead of throwing.
            product.ProductUnit = "inPieces";
            Assert.Equal("szt", product.ProductUnit);
            product.ProductUnit = "kg";
            Assert.Equal("m", product.ProductUnit);

            var size = new ProductSize();
            size.SizeUnit = "cm";
            Assert.Equal("cm", size.SizeUnit);
            // ProductSize is stricter than Product: an unknown size unit throws ArgumentException.
            Assert.Throws<ArgumentException>(() => size.SizeUnit = "km");
        }

        [Fact]
        public void VatPercentAbove100IsRefused()
        {
            var product = new Product();
            product.VATPercent = 100;
            // 100 is the highest accepted rate. The refused 101 leaves the earlier 100 in place,
            // as the last assertion shows.
            Assert.Throws<FormatException>(() => product.VATPercent = 101);
            Assert.Throws<FormatException>(() => new ProductSize().VATPercent = 101);
            Assert.Equal(100, product.VATPercent);
        }

        [Fact]
        public void ListTextsShowSymbolNameSizeAndProducer()
        {
            Product product = Foil();
            // Replace(',', '.') makes the decimal 15.5 compare the same whatever separator the
            // current culture writes. The light form keeps only the symbol, the size and the
            // producer symbol. The quantity form prefixes "3 szt | " and drops the mark.
            Assert.Equal("B-100 - Okleina dąb (45 x 15.5 # 200-2525 d-c-fix)", ProductUtils.ListViewItemTemplate(product).Replace(',', '.'));
            Assert.Equal("B-100 (45 x 15.5 # 200-2525)", ProductUtils.ListViewItemTemplateLight(product).Replace(',', '.'));
            Assert.Equal("3 szt | B-100 - Okleina dąb (45 x 15.5 # 200-2525)", ProductUtils.ListViewItemTemplateWithQuantity(product).Replace(',', '.'));
        }
    }

    public class FaktModelTests
    {
        private static Pozycja Line(decimal price, decimal quantity, int vat)
        {
            var pozycja = new Pozycja();
            pozycja.SetCena(price);
            pozycja.SetIlosc(quantity);
            pozycja.SetStawkaVat(vat);
            return pozycja;
        }

        [Fact]
        public void TotalsGrowWithEachAddedPosition()
        {
            var faktura = new Faktura();
            faktura.addPozycja(Line(100m, 2m, 23));
            faktura.addPozycja(Line(10m, 1m, 8));

            Assert.Equal(2, faktura.GetPozycje().Count);
            // Net is price times quantity for each line: 100 x 2 + 10 x 1 = 210.
            Assert.Equal(200m + 10m, faktura.GetNetto());
            // Each line's VAT uses its own rate: 200 x 23% = 46 and 10 x 8% = 0.8.
            Assert.Equal(46m + 0.8m, faktura.GetVat());
        }

        [Fact]
        public void FieldsAreCutToFaktLimits()
        {
            var faktura = new Faktura();
            faktura.SetKontrahent(new string('a', 50) + new string('b', 70));
            faktura.SetNazwa_waluty("EURO1");
            faktura.SetData_wyst("2016-09-05 10:00:00");

            // The 120-character name is split into two 50-character fields. The first holds the 50
            // 'a's, the second holds 50 of the 70 'b's, and the last 20 are lost.
            Assert.Equal(new string('a', 50), faktura.GetKontrahent1());
            Assert.Equal(new string('b', 50), faktura.GetKontrahent2());
            // The currency name keeps its first four characters, and the issue date keeps only its
            // date part.
            Assert.Equal("EURO", faktura.GetNazwa_waluty());
            Assert.Equal("2016-09-05", faktura.GetData_wyst());

            var pozycja = new Pozycja();
            // Towar2 starts as an empty string, while a null remark stays null.
            Assert.Equal("", pozycja.GetTowar2());
            pozycja.SetUwagi(null);
            Assert.Null(pozycja.GetUwagi());
            pozycja.SetTowar(new string('x', 120));
            // Of 120 characters, Towar2 holds 50 and Towar3 holds the 20 left after two
            // 50-character parts.
            Assert.Equal(50, pozycja.GetTowar2().Length);
            Assert.Equal(20, pozycja.GetTowar3().Length);
        }
    }

    public class OldProductModelTests
    {
        [Fact]
        public void DescriptionsFollowTheUnitOfTheProduct()
        {
            var variant = new Old.ProductBelvidorVariant { BelvidorSymbol = "B-1", BelvidorName = "Dąb", Width = 45, LengthMax = 15, LengthStep = 2, SizeUnit = "cm", Quantity = 3 };
            variant.ProductUnit = "m";
            // In metres the length is Quantity times LengthStep, 3 x 2 = 6 cm. In pieces the
            // quantity is written out and the full LengthMax of 15 is shown. Unlike the new
            // Product, an unknown unit throws FormatException.
            Assert.Equal("B-1 - Dąb (45 cm x 6 cm)", variant.ToString());
            variant.ProductUnit = "szt";
            Assert.Equal("B-1 - Dąb (3 szt: 45 cm x 15 cm)", variant.ToString());
            Assert.Throws<FormatException>(() => variant.ProductUnit = "kg");

            var foil = new Old.ProductFoil { Symbol = "200-2525", Name = "", Width = 45, LengthMax = 15, SizeUnit = "m", Quantity = 2 };
            // With an empty Name, the " - name" part is left out.
            Assert.Equal("200-2525 (2 200-2525: 45 m x 15 m)", foil.ToString());
        }

        [Fact]
        public void VatIsTakenOutOfTheGrossPrice()
        {
            var product = new Old.Product { PriceNetto = 100m, PriceBrutto = 123m, VATPercent = 23, Quantity = 2 };
            // Gross 123 minus net 100 leaves 23 per unit, and 2 units give 46. The gross value is
            // 123 x 2 = 246.
            Assert.Equal(46m, product.ValueVAT);
            Assert.Equal(246m, product.ValueBrutto);
        }
    }
}
