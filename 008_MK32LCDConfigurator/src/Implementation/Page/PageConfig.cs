/*
 * Edits one display page. The constructor keeps the page model and shared config, puts the mode
 * and page numbers in the frame caption, selects the drop-down item for the page's current type,
 * and builds the matching editor. When the user picks another type, the handler writes it into the
 * page model and rebuilds the editor. Sub-editors receive the same page and config objects.
 */
using System;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace MK32LCDConfigurator.Implementation.Page
{
    public partial class PageConfig : UserControl
    {
        #region Constructor

        private readonly MK32LCDConfigurator.Model.IDisplayPage page;
        private readonly XmlStructConfig config;
        
        public PageConfig(MK32LCDConfigurator.Model.IDisplayPage page, int numberMode, int numberPage, XmlStructConfig config)
        {
            InitializeComponent();

            this.page = page;
            this.config = config;

            vGroupBoxConfig.Text = String.Format("Режим {0}, страница {1}", numberMode, numberPage);
            // The enum value is the item index, so value 2 selects the third item; a value of 3 or
            // more has no item and makes the indexer throw. Because the handler is already wired,
            // this selection can also run the handler during construction.
            comboBoxTypePage.SelectedItem = comboBoxTypePage.Items[(UInt16) page.TypePage];

            SetTypePage();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Swaps the panel's contents for an editor that matches page.TypePage, building a new
        /// editor on each call.
        /// </summary>
        private void SetTypePage()
        {
            panelTypePage.Controls.Clear();
            Control typePage;
            switch (page.TypePage)
            {
                case ETypePage.Empty:
                    typePage = new Label
                        {
                            Text      = "Нет настройки для пустой страницы",
                            TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                            AutoSize  = false,
                        };
                    break;
                case ETypePage.Parameters:
                    typePage = new ParametersPageConfigControl(page, config);
                    break;
                case ETypePage.Hist0to4:
                    typePage = new Hist4PageConfigControl(page, config);
                    break;
                // Any other enum value gets no editor, so typePage stays null and no Dock is set
                // on it.
                default:
                    typePage = null;
                    break;
            }

            if(null != typePage)
                typePage.Dock = DockStyle.Fill;
            panelTypePage.Controls.Add(typePage);
        }
        #endregion

        private void comboBoxTypePage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting item 1 stores enum value 1, the same value the constructor turns back into
            // item 1.
            page.TypePage = (ETypePage) (UInt16) comboBoxTypePage.SelectedIndex;
            SetTypePage();
        }
    }
}
