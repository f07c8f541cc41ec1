/*
 * Dialog for starting a conversion from a file. Choosing the header or footer file shows its
 * marker and validates the file through CreateNewPresenter. PresentErrors lists the result and
 * enables OK only when there are no errors. OK imports the header file and closes with
 * DialogResult.OK once the import succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.UI.Common;
using SOLLAVIA.BradeVia.UI.Views;

using Unity;
using Qios.DevSuite.Components;
using SOLLAVIA.BradeVia.UI.Controllers;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;

namespace SOLLAVIA.BradeVia.UI.Views
{
    public partial class CreateNewView : View<object>, ICreateNewView
    {
        public CreateNewView()
        {
            InitializeComponent();

            PresentProperties();
        }

        #region SetPresenter

        protected override void SetViewPresenter()
        {
            Presenter = Globals.Container.Resolve<CreateNewPresenter>();
        }

        #endregion

        #region PresentProperties
        private void PresentProperties()
        {
            // Both arrows sit 98 pixels left of the panel's right edge; for example, a 600-wide
            // panel gives Left = 502. The input markers stay hidden until a file is chosen.
            pictureBoxArrowGlava.Left = viewPanelKonverzija.Width - 98;
            pictureBoxArrowFooter.Left = viewPanelKonverzija.Width - 98;

                labelVhodTuj.Visible = false;
                pictureBoxArrowGlava.Visible = false;
                labelVhodGlava.Visible = false;
                pictureBoxArrowFooter.Visible = false;
                labelVhodFooter.Visible = false;


            switch (Globals.Settings.Language)
            {
                // Both cases do the same thing: the title label sizes to its text and the cluster
                // label starts 5 pixels after it, so a title at 10 that is 80 wide puts it at 95.
                case "SL":
                    labelKlastrNaslov.AutoSize = true;
                    labelKlaster.Left = labelKlastrNaslov.Left + labelKlastrNaslov.Width + 5;
                    break;
                default:
                    labelKlastrNaslov.AutoSize = true;
                    labelKlaster.Left = labelKlastrNaslov.Left + labelKlastrNaslov.Width + 5;
                    break;
            }
        }
        #endregion

        #region buttonBrowseGlava_Click
        private void buttonBrowseGlava_Click(object sender, EventArgs e)
        {
            // Only a confirmed choice changes the box. Its colour is reset to white before
            // validation may mark it again.
            if (openFileDialogBrowseGlava.ShowDialog() == DialogResult.OK)
            {
                pictureBoxArrowGlava.Visible = true;
                labelVhodGlava.Visible = true;

                textBoxGlava.BackColor = Color.White;
                textBoxGlava.Text = openFileDialogBrowseGlava.FileName;

                ((CreateNewPresenter)Presenter).ValidateInputFile(textBoxGlava.Text);
            }
        }
        #endregion

        #region buttonBrowseFooter_Click
        private void buttonBrowseFooter_Click(object sender, EventArgs e)
        {
            // This works like the header browse but for the footer file; any errors it finds still
            // colour the header box, because PresentErrors does that.
            if (openFileDialogBrowseFooter.ShowDialog() == DialogResult.OK)
            {
                pictureBoxArrowFooter.Visible = true;
                labelVhodFooter.Visible = true;

                textBoxFooter.BackColor = Color.White;
                textBoxFooter.Text = openFileDialogBrowseFooter.FileName;

                ((CreateNewPresenter)Presenter).ValidateInputFile(textBoxFooter.Text);
            }
        }
        #endregion

        public void RefreshProperties()
        {
            // Calling this again hides the arrows and labels that a chosen file made visible.
            PresentProperties();
        }

        #region IErrorView
        public void PresentErrors(string[] errors)
        {
            // The list is replaced on each call, so only the latest validation shows. The header
            // box turns MistyRose on errors and is not reset here.
            listBoxNapake.Items.Clear();
            listBoxNapake.Items.AddRange(errors);
            if (errors.Length > 0)
                textBoxGlava.BackColor = Color.MistyRose;
            buttonOK.Enabled = errors.Length == 0;
        }
        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The file in textBoxGlava is imported. On failure the presenter has already shown the
            // errors, and the dialog stays open.
            if (((CreateNewPresenter)Presenter).ImportFile(textBoxGlava.Text))
                DialogResult = DialogResult.OK;
        }

        private void CreateNewView_Load(object sender, EventArgs e)
        {
        }

        private void CreateNewView_Shown(object sender, EventArgs e)
        {
        }
    }
}
