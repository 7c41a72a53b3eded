// Replaces the host's Cyleno.Controls library: the wizard control and its pages, with what the dialogs'
// designers set. A standard page shows its title and description in a header band; exterior and finish pages
// are white and leave their left side to the side image that the host shows there.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cyleno.Controls
{
    public enum WizardPageStyle
    {
        Standard,
        ExteriorPage,
        Finish
    }

    public class Wizard : Control
    {
        private readonly List<WizardPage> m_lstWizardPages = new List<WizardPage>();

        public List<WizardPage> WizardPages
        {
            get { return m_lstWizardPages; }
        }

        public Size SizeWizard { get; set; }
    }

    public class WizardPage : Panel
    {
        private const int HeaderHeight = 64;
        public const int SideImageWidth = 164;

        private string m_strTitle = string.Empty;
        private string m_strDescription = string.Empty;
        private WizardPageStyle m_style = WizardPageStyle.Standard;
        private SizeF m_sizeScale = new SizeF(1F, 1F);

        public WizardPage()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string Title
        {
            get { return m_strTitle; }
            set { m_strTitle = value; Invalidate(); }
        }

        public string Description
        {
            get { return m_strDescription; }
            set { m_strDescription = value; Invalidate(); }
        }

        public WizardPageStyle Style
        {
            get { return m_style; }
            set
            {
                m_style = value;
                BackColor = m_style == WizardPageStyle.Standard ? SystemColors.Control : SystemColors.Window;
                Invalidate();
            }
        }

        // The header band and the side image area scale with the page's controls.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            m_sizeScale = new SizeF(m_sizeScale.Width * factor.Width, m_sizeScale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.ScaleTransform(m_sizeScale.Width, m_sizeScale.Height);
            float fWidth = Width / m_sizeScale.Width;
            if (m_style == WizardPageStyle.Standard)
            {
                e.Graphics.FillRectangle(SystemBrushes.Window, 0, 0, fWidth, HeaderHeight);
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, fWidth, HeaderHeight);
                using (Font fontTitle = new Font(Font, FontStyle.Bold))
                {
                    e.Graphics.DrawString(m_strTitle, fontTitle, SystemBrushes.WindowText, 12, 10);
                }
                e.Graphics.DrawString(m_strDescription, Font, SystemBrushes.WindowText,
                                      new RectangleF(24, 30, fWidth - 100, HeaderHeight - 30));
            }
            else
            {
                using (Font fontTitle = new Font(Font.FontFamily, 14F, FontStyle.Bold))
                {
                    e.Graphics.DrawString(m_strTitle, fontTitle, SystemBrushes.WindowText,
                                          new RectangleF(SideImageWidth + 8, 12, fWidth - SideImageWidth - 16, 100));
                }
            }
        }
    }
}
