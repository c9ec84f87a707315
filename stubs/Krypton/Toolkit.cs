// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves. Each control is the plain WinForms control with only the members V5 uses; the palette
// and style values are accepted and kept, and a control keeps the Size its designer code gives it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum LabelStyle { }

    public enum PaletteMode { }

    public enum PaletteBackStyle { }

    public enum KryptonLinkBehavior { }

    /// <summary>
    /// The label's content; its Text is the owning control's Text.
    /// </summary>
    public class LabelValues
    {
        private readonly Control owner;

        internal LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new LabelValues(this);
            BackColor = Color.Transparent;
        }

        public LabelValues Values { get; private set; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }

        public event EventHandler LinkClicked;

        public KryptonLinkBehavior LinkBehavior { get; set; }

        public bool LinkVisited { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LinkClicked != null)
            {
                LinkClicked(this, e);
            }
        }
    }

    /// <summary>
    /// The colours of a panel's normal state; Color1 is the panel's background.
    /// </summary>
    public class PaletteBack
    {
        private readonly Control owner;

        internal PaletteBack(Control owner)
        {
            this.owner = owner;
        }

        public Color Color1
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }

        public Color Color2 { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            StateNormal = new PaletteBack(this);
        }

        public PaletteBack StateNormal { get; private set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteBackStyle PanelBackStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonButton : Button
    {
    }

    public class KryptonComboBox : ComboBox
    {
    }

    public class KryptonCheckBox : CheckBox
    {
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
    }
}
