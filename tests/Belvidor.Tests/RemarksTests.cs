/*
 * Checks the two remark windows and the Pieces job against a database filled for each test through
 * Servers.EasyUploader. Each remark is built from a transaction's code, colour and quantity, such
 * as "200-2525 dąb x2" for transaction 10. AttentionManagerForm writes the remarks of a chosen
 * section and can move its transactions to another section. AttentionManager previews the remarks,
 * can append " + wzornik", and saves only empty remarks unless told to override. Remarks are read
 * back with a direct query through the same facade.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Belvidor.EasyUploader.Attention;
using WelsaLin.EasyUploader;
using WelsaLin.EasyUploader.Auctions.Allegro;
using WelsaLin.EasyUploader.Database;
using WelsaLin.Logger;
using Xunit;

namespace Belvidor.Tests
{
    public class RemarksTests
    {
        /// <summary>
        /// Transactions 10 and 11 are in section 1, and 12 is in section 2. Only 11 already has a
        /// remark, and the closing COMMIT stores the inserts.
        /// </summary>
        private const string Rows = @"
INSERT INTO TRANS_SEKCJE (ID, SEKCJA) VALUES (1, 'Nowe');
INSERT INTO TRANS_SEKCJE (ID, SEKCJA) VALUES (2, 'Wysłane');
INSERT INTO TRANSAKCJE (ID, ID_SEKCJA, TYTUL_AUKCJI, KOD, KOLOR, ILOSC) VALUES (10, 1, 'Okleina dąb 45cm', '200-2525', 'dąb', 2);
INSERT INTO TRANSAKCJE (ID, ID_SEKCJA, TYTUL_AUKCJI, KOD, KOLOR, ILOSC) VALUES (11, 1, 'Okleina orzech 67cm', '200-1234', 'orzech', 1);
INSERT INTO TRANSAKCJE (ID, ID_SEKCJA, TYTUL_AUKCJI, KOD, KOLOR, ILOSC) VALUES (12, 2, 'Folia okienna', '346-0100', 'biały', 3);
INSERT INTO TRANS_WIADOM (ID_TRANS, UWAGI) VALUES (11, 'stara uwaga');
COMMIT;";

        private static string Uwagi(DatabaseFacade facade, int transaction)
        {
            // Transaction 12 has no remark row, so this read is expected to give null for it.
            return (string)Servers.Firebird(facade, "SELECT UWAGI FROM TRANS_WIADOM WHERE ID_TRANS = " + transaction);
        }

        private static string[] Grid(Form form, string grid)
        {
            // The new-row placeholder at the bottom is skipped, and each row's cells are joined
            // with " | ".
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => string.Join(" | ", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
        }

        [Fact]
        public void ExecuteWritesGeneratedRemarksAndMovesTheSectionsTransactions()
        {
            DatabaseFacade facade = Servers.EasyUploader(Rows);
            var form = new AttentionManagerForm(new LoggerStringArray(), facade);
            form.InitializeSections(facade.getSections());
            var sections = Ui.Get<ComboBox>(form, "SelectFromSectionComboBox");
            sections.SelectedIndex = 0;
            Ui.Get<CheckBox>(form, "MoveToSectionCheckBox").Checked = true;
            Ui.Answering(() => Ui.Get<ComboBox>(form, "MoveToSectionComboBox").SelectedIndex = 1);

            Ui.Call(form, "SetAttentionButton_Click");

            // Each row shows a number, the old remark and the new one. The old "stara uwaga" of 11
            // is replaced.
            Assert.Equal(new[] { "1 |  | 200-2525 dąb x2 | Okleina dąb 45cm", "2 | stara uwaga | 200-1234 orzech x1 | Okleina orzech 67cm" }, Grid(form, "DataGridView"));
            Assert.Equal("200-2525 dąb x2", Uwagi(facade, 10));
            Assert.Equal("200-1234 orzech x1", Uwagi(facade, 11));
            // Transaction 12 lies in the other section and is left without a remark.
            Assert.Null(Uwagi(facade, 12));
            Assert.Empty(facade.getTransactions(1));
            // Section 1 is empty afterwards, and section 2 holds 12 plus the two moved
            // transactions.
            Assert.Equal(3, facade.getTransactions(2).Count);
        }

        [Fact]
        public void PreviewShowsGeneratedRemarksAndSaveFillsOnlyEmptyOnesUnlessOverriding()
        {
            DatabaseFacade facade = Servers.EasyUploader(Rows);
            var form = new AttentionManager(facade);
            Ui.Get<ComboBox>(form, "SectionComboBox").SelectedIndex = 0;

            Ui.Call(form, "PreviewButton_Click");
            // The preview appends " + wzornik" while its checkbox is set.
            Assert.Equal(new[] { "Nowe | Okleina dąb 45cm |  | 200-2525 dąb x2 + wzornik", "Nowe | Okleina orzech 67cm | stara uwaga | 200-1234 orzech x1 + wzornik" }, Grid(form, "AttentionDataGridView"));

            Ui.Call(form, "SaveButton_Click");
            Assert.Equal("200-2525 dąb x2 + wzornik", Uwagi(facade, 10));
            // Without override, the existing "stara uwaga" is kept, and only the empty remark of
            // 10 is filled.
            Assert.Equal("stara uwaga", Uwagi(facade, 11));

            Ui.Get<CheckBox>(form, "WzornikCheckBox").Checked = false;
            Ui.Get<CheckBox>(form, "OverrideCheckBox").Checked = true;
            // Save runs again without a new preview, yet the suffix is gone, so the saved text
            // follows the checkboxes at save time. Override rewrites both remarks.
            Ui.Call(form, "SaveButton_Click");
            Assert.Equal("200-2525 dąb x2", Uwagi(facade, 10));
            Assert.Equal("200-1234 orzech x1", Uwagi(facade, 11));
        }

        [Fact]
        public void BothWindowsSayWhenNoSectionOrNoTargetToMoveToIsChosen()
        {
            DatabaseFacade facade = Servers.EasyUploader(Rows);
            var form = new AttentionManagerForm(new LoggerStringArray(), facade);
            form.InitializeSections(facade.getSections());
            var preview = new AttentionManager(facade);

            IList<string> messages = Ui.Answering(() =>
            {
                Ui.Call(form, "SetAttentionButton_Click");
                Ui.Call(preview, "PreviewButton_Click");
                Ui.Get<ComboBox>(form, "SelectFromSectionComboBox").SelectedIndex = 0;
                Ui.Get<CheckBox>(form, "MoveToSectionCheckBox").Checked = true;
                Ui.Call(form, "SetAttentionButton_Click");
            });

            // The messages come in this order: the first window without a section, the preview
            // without a section, then the first window with a section but no move target.
            Assert.Equal(new[] { "Wybierz zakładkę.", "Wybierz sekcję.", "Wybierz zakładkę, do której przenieść." }, messages);
            // None of the refused actions wrote a remark.
            Assert.Null(Uwagi(facade, 10));
        }

        [Fact]
        public void ASaveThatFailsLeavesTheConnectionClosedForTheNextJob()
        {
            DatabaseFacade facade = Servers.EasyUploader(Rows);

            // A remark of 1001 characters is expected to make the save throw.
            Assert.ThrowsAny<System.Exception>(() => facade.SaveUWAGI(10, new string('x', 1001)));

            // Nothing is written for 10, and the next call on the same facade still reads 11's
            // remark.
            Assert.Null(Uwagi(facade, 10));
            Assert.Equal("stara uwaga", facade.getUWAGI(11));
        }

        [Fact]
        public void PiecesRestoresOnlyAuctionsWhoseQuantityDiffersFromTheirProduct()
        {
            // Auction 1 shows 3 but its product holds 7. Auction 2 matches its product's 4, and
            // auction 3 has no linked product.
            DatabaseFacade facade = Servers.EasyUploader(@"
INSERT INTO KONTA (ID, LOGIN) VALUES (1, 'belvidor');
INSERT INTO PRODUKTY (ID, STAN) VALUES (1, 7);
INSERT INTO PRODUKTY (ID, STAN) VALUES (2, 4);
INSERT INTO AUKCJE (ID, ID_KONTO, NR_AUKCJI, LICZBA) VALUES (1, 1, '5001', 3);
INSERT INTO AUKCJE (ID, ID_KONTO, NR_AUKCJI, LICZBA) VALUES (2, 1, '5002', 4);
INSERT INTO AUKCJE (ID, ID_KONTO, NR_AUKCJI, LICZBA) VALUES (3, 1, '5003', 9);
INSERT INTO AUK_ALLEGRO (NR_AUKCJI, ALL_SPRZ) VALUES ('5001', 1);
INSERT INTO AUK_ALLEGRO (NR_AUKCJI, ALL_SPRZ) VALUES ('5002', 0);
INSERT INTO AUK_ALLEGRO (NR_AUKCJI, ALL_SPRZ) VALUES ('5003', 0);
INSERT INTO AUK_PROD (ID_AUKCJI, ID_MAG_PROD) VALUES (1, 1);
INSERT INTO AUK_PROD (ID_AUKCJI, ID_MAG_PROD) VALUES (2, 2);
COMMIT;");

            // Only auction 1 is restored, to 7, while auction 3 keeps its 9.
            Assert.Equal(1, new Pieces(facade).Restore());

            Assert.Equal(new[] { 7, 4, 9 }, facade.getAuctions().OrderBy(a => a.ID).Select(a => a.LICZBA));
            // A second run finds nothing left to change.
            Assert.Equal(0, new Pieces(facade).Restore());
        }
    }
}
