/*
 * Tests drive a new conversion through the shell from start to finish. The constructor gives each
 * test a fresh Unity container holding one ShellPresenter, and the assertions read every result
 * from that instance after CreateNewPresenter, DocumentView, IzvozNapredek, ShellView or
 * StartPageHistoryView has acted. Import writes a generated payment file and imports it. Answering
 * closes the modal boxes a step raises with a chosen answer, and Grid finds the data grid inside a
 * view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.UI;
using SOLLAVIA.BradeVia.UI.Common;
using SOLLAVIA.BradeVia.UI.Views;
using SOLLAVIA.BradeVia.UI.Views.Start;
using Unity;
using Unity.Lifetime;
using Xunit;
using B = SOLLAVIA.BradeVia.Tests.BusinessObjects.DocumentBOTests;

namespace SOLLAVIA.BradeVia.Tests.UI
{
    /// <summary>
    /// A new conversion as the shell makes it: imported through CreateNewPresenter into
    /// ShellPresenter's data set, shown in DocumentView and exported through IzvozNapredek, on the
    /// code lists of DocumentBOTests. The forms need an X display (DISPLAY, e.g. Xvfb).
    /// </summary>
    public class ConversionTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes its files into its own
        /// folder under the temp path.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly ShellPresenter _shell;

        public ConversionTests()
        {
            // Only the constructor of DocumentBOTests is wanted here. The instance is discarded,
            // and the constructor runs before the container and the code lists are set up.
            new B();
            Directory.CreateDirectory(_folder);
            // A new container per test keeps the shell singleton, and the views that later tests
            // register as singletons, from carrying over between tests.
            Globals.Container = new UnityContainer();
            // With a container-controlled lifetime, every Resolve of ShellPresenter returns the
            // same object as _shell.
            Globals.Container.RegisterType<ShellPresenter>(new ContainerControlledLifetimeManager());
            _shell = Globals.Container.Resolve<ShellPresenter>();
            _shell.InitializeCodeLists();
        }

        /// <summary>Two payments to banks in the code list, and one to an account that is not in it.</summary>
        private void Import(bool unknownRecipient)
        {
            string file = Path.Combine(_folder, Guid.NewGuid() + ".txt");
            List<string> lines = new List<string> { B.Header(),
                B.Payment(1, 150000, B.BankaA, "001", "01", "0000012345", "Kredit 1", "001"),
                B.Payment(2, 10001, B.BankaB, "001", "01", "0000000055", "Kredit 2", "001") };
            if (unknownRecipient)
                lines.Add(B.Payment(3, 500, "SI56020000000999990", "000", "00", "0000000000", "Drugo", "001"));
            // The trailer gets the payment count without the header (2 or 3) and the sum of the
            // amounts in cents: 150000 + 10001 = 160001, or 160501 once the third payment of 500
            // is added.
            lines.Add(B.Trailer(lines.Count - 1, unknownRecipient ? 160501 : 160001));
            // The file is written in Windows-1250 and ends with a newline after the trailer.
            File.WriteAllText(file, string.Join(Environment.NewLine, lines) + Environment.NewLine, Encoding.GetEncoding("Windows-1250"));

            new CreateNewPresenter().ImportFile(file);
            // Export type 0 is the ZBS XML format checked in Export_WritesXmlAndSavesConversion.
            // Tests that want another format set it after importing.
            _shell.PresentDocumentRow.ExportType = 0;
        }

        /// <summary>Runs action, answering each modal box that it shows with answer.</summary>
        internal static void Answering(DialogResult answer, Action action)
        {
            // A Windows Forms timer ticks on the UI thread through the message loop that a modal
            // dialog keeps running. The handler can therefore act while action is blocked inside
            // ShowDialog, and disposing the timer stops the ticks once action returns.
            using (Timer timer = new Timer())
            {
                timer.Tick += delegate
                {
                    // The newest open form is taken as the box. Setting DialogResult on a modal
                    // form closes it with that result, while non-modal forms such as a test host
                    // or the shell stay open.
                    Form box = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (box.Modal)
                        box.DialogResult = answer;
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Searches the child controls depth-first, in order, and returns the first DataGridView
        /// found, or null if there is none.
        /// </summary>
        private static DataGridView Grid(Control control)
        {
            foreach (Control child in control.Controls)
            {
                DataGridView grid = child as DataGridView ?? Grid(child);
                if (grid != null)
                    return grid;
            }
            return null;
        }

        [Fact]
        public void NewConversion_ImportsFileIntoShellDocument()
        {
            Import(false);

            // No import errors are expected, because both recipients are in the code list. The
            // total of 1600.01 is the trailer's 160001 cents.
            Assert.Empty(_shell.Napake);
            Assert.Same(_shell.PresentDSDocument.Document, _shell.PresentDocumentRow.Table);
            Assert.Equal(2, _shell.PresentDocumentRow.GetChildRows("Document_DocumentItem").Length);
            Assert.Equal(1600.01m, _shell.PresentDocumentRow.SkupniZnesek);
        }

        [Theory]
        [InlineData(0, "http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
        [InlineData(1, "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
        public void Export_WritesXmlAndSavesConversion(short exportType, string xmlNamespace)
        {
            Import(false);
            _shell.PresentDocumentRow.ExportType = exportType;
            string file = Path.Combine(_folder, Guid.NewGuid() + ".xml");

            // ShowDialog runs the export, and err stays null when it succeeds.
            using (IzvozNapredek dialog = new IzvozNapredek(file))
            {
                dialog.ShowDialog();
                Assert.Null(dialog.err);
            }

            // The format is recognised by the namespace of any element: ZBS for type 0 and ISO
            // 20022 pain.001 for type 1. The export must also record the file name and save,
            // leaving no changes.
            Assert.Contains(XNamespace.Get(xmlNamespace), XDocument.Load(file).Descendants().Select(e => e.Name.Namespace));
            Assert.Equal(file, _shell.PresentDocumentRow.ImeIzvozneDatoteke);
            Assert.False(_shell.PresentDSDocument.HasChanges());
        }

        [Theory]
        [InlineData(true, true, 3)]
        [InlineData(true, false, 1)]
        [InlineData(false, true, 2)]
        [InlineData(false, false, 0)]
        public void DocumentView_FilterRows_ShowsRowsWithAndWithoutErrors(bool withErrors, bool withoutErrors, int rows)
        {
            // The third payment, to the account that is not in the code list, is the one row with
            // errors. The grid therefore shows 1 row for errors only, 2 for rows without errors, 3
            // for both and 0 for neither.
            Import(true);
            using (Form host = new Form())
            {
                DocumentView view = new DocumentView();
                host.Controls.Add(view);
                host.Show();
                view.SetState("StateDocument");

                view.filterRows(withErrors, withoutErrors);

                Assert.Equal(rows, Grid(view).Rows.Count);
            }
        }

        [Theory]
        [InlineData(false, DialogResult.Yes, true)]
        [InlineData(false, DialogResult.No, false)]
        [InlineData(true, DialogResult.No, true)]
        public void DocumentView_CheckRejectChanges_AsksBeforeDiscardingUnsavedChanges(bool saved, DialogResult answer, bool result)
        {
            // An unsaved import answered Yes is discarded, so no rows remain. Answered No, it is
            // kept and the method returns false. Once saved, nothing asks and the saved row stays,
            // so the expected row count is 1 when saved || !result.
            Import(false);
            if (saved)
                Assert.Empty(_shell.SaveDocument());

            Answering(answer, () => Assert.Equal(result, new DocumentView().checkRejectChanges()));

            Assert.Equal(!result, _shell.PresentDSDocument.HasChanges());
            Assert.Equal(saved || !result ? 1 : 0, _shell.PresentDSDocument.Document.Rows.Count);
        }

        [Fact]
        public void DocumentView_CheckRejectChanges_DoesNotAskForValuesWrittenBackUnchanged()
        {
            Import(false);
            Assert.Empty(_shell.SaveDocument());
            // Writing a value back unchanged must not count as an unsaved change, so with No as
            // the answer the method still has to return true.
            _shell.PresentDocumentRow.Comments = _shell.PresentDocumentRow.Comments;

            Answering(DialogResult.No, () => Assert.True(new DocumentView().checkRejectChanges()));
        }

        [Fact]
        public void Closing_DoesNotAskForSavedConversionWithoutExportFile()
        {
            // Registering DocumentView as a singleton makes every Resolve of it within this
            // container return one view.
            Globals.Container.RegisterType<DocumentView>(new ContainerControlledLifetimeManager());
            using (ShellView shell = Globals.Container.Resolve<ShellView>())
            {
                shell.Show();
                Import(false);
                shell.ShowDocumentScreen();
                Assert.Empty(_shell.SaveDocument());

                // If closing raises a prompt, it is answered No. The conversion is saved and has
                // no export file, and the shell is expected to end in StateNew.
                Answering(DialogResult.No, shell.Close);

                Assert.Equal("StateNew", shell.GetState());
            }
        }

        [Fact]
        public void History_DoubleClickOpensClickedConversionAfterDiscardingUnsavedOne()
        {
            Globals.Container.RegisterType<DocumentView>(new ContainerControlledLifetimeManager());
            Globals.Container.RegisterType<StartPageHistoryView>(new ContainerControlledLifetimeManager());
            using (ShellView shell = Globals.Container.Resolve<ShellView>())
            {
                shell.Show();
                Import(false);
                DSDocument.DocumentRow b = _shell.PresentDocumentRow;
                // The dates are spread so the history has a clear order: b two minutes back, the
                // second conversion one minute after b, and the third, left unsaved, at its import
                // time.
                b.DateCreated = b.DateCreated.AddMinutes(-2);
                Assert.Empty(_shell.SaveDocument());
                Import(false);
                _shell.PresentDocumentRow.DateCreated = b.DateCreated.AddMinutes(1);
                Assert.Empty(_shell.SaveDocument());
                // The third import stays unsaved, so opening b from the history must first discard
                // it, and the Yes answer below confirms that.
                Import(false);
                shell.ShowHistory();
                StartPageHistoryView history = Globals.Container.Resolve<StartPageHistoryView>();
                // The row is matched by its bound DataRow being b itself. Single fails if b
                // appears in no row or in more than one.
                int row = Grid(history).Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem).Row == b).Index;

                // The private double-click handler is called by reflection with no sender and a
                // cell in column 0 of b's row.
                Answering(DialogResult.Yes, () => history.GetType().GetMethod("dataGridViewZgodovina_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(history, new object[] { null, new DataGridViewCellEventArgs(0, row) }));

                // The presenter's current row must be the very object b.
                Assert.Same(b, _shell.PresentDocumentRow);
            }
        }
    }
}
