using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// A Persian (solar) date box: year, month and day in three parts, read and written as one
    /// "yyyy/MM/dd" string through Date (or Text). Bind Date; DateChanged follows every change.
    /// </summary>
    [DefaultBindingProperty("Date")]
    public class vshDateBox : UserControl
    {
        private readonly Label slash1 = new Label { Text = "/", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label slash2 = new Label { Text = "/", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
        private bool readOnly, setting;

        public vshDateBox()
        {
            tbYear = NewPart("tbYear", 4);
            tbMonth = NewPart("tbMonth", 2);
            tbDay = NewPart("tbDay", 2);
            // The date reads left to right, year first, also in a right-to-left form.
            RightToLeft = RightToLeft.No;
            Controls.AddRange(new Control[] { tbYear, slash1, tbMonth, slash2, tbDay });
            Size = new Size(110, 24);
            LayoutParts();
        }

        /// <summary>
        /// The year part; its ReadOnly can be set apart from the box's.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBox tbYear { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBox tbMonth { get; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextBox tbDay { get; }

        public event EventHandler DateChanged;

        /// <summary>
        /// The date as "yyyy/MM/dd" (month and day padded to two digits); "" when all parts are empty.
        /// Setting null or "" empties the box.
        /// </summary>
        [Bindable(true), DefaultValue("")]
        public string Date
        {
            get
            {
                string year = tbYear.Text.Trim(), month = tbMonth.Text.Trim(), day = tbDay.Text.Trim();
                if (year == "" && month == "" && day == "") return "";
                return year + "/" + Pad(month) + "/" + Pad(day);
            }
            set
            {
                var old = Date;
                var parts = (value ?? "").Trim().Split('/');
                setting = true;
                try
                {
                    tbYear.Text = parts.Length > 0 ? parts[0] : "";
                    tbMonth.Text = parts.Length > 1 ? Pad(parts[1]) : "";
                    tbDay.Text = parts.Length > 2 ? Pad(parts[2]) : "";
                }
                finally { setting = false; }
                if (Date != old) OnDateChanged();
            }
        }

        /// <summary>
        /// The same as Date.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return Date; }
            set { Date = value; }
        }

        /// <summary>
        /// No part can be typed in; setting it sets all three parts, the year's too.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = tbYear.ReadOnly = tbMonth.ReadOnly = tbDay.ReadOnly = value; }
        }

        private static string Pad(string part)
        {
            part = part.Trim();
            return part.Length == 1 && char.IsDigit(part[0]) ? "0" + part : part;
        }

        private TextBox NewPart(string name, int length)
        {
            var part = new TextBox { Name = name, MaxLength = length, TextAlign = HorizontalAlignment.Center, RightToLeft = RightToLeft.No };
            part.KeyPress += (o, e) =>
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    // '/' moves on to the next part.
                    if (e.KeyChar == '/') SelectNextControl(part, true, true, false, false);
                }
            };
            part.TextChanged += (o, e) =>
            {
                if (setting) return;
                OnDateChanged();
                // A full part moves on to the next one.
                if (part.Focused && part.Text.Length == part.MaxLength && part != tbDay && part.SelectionStart == part.Text.Length)
                    SelectNextControl(part, true, true, false, false);
            };
            part.Enter += (o, e) => part.SelectAll();
            return part;
        }

        protected virtual void OnDateChanged()
        {
            DateChanged?.Invoke(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            if (tbYear == null) return;
            int height = tbYear.PreferredHeight, slash = 10;
            int unit = Math.Max(1, (ClientSize.Width - 2 * slash) / 8);
            int x = 0;
            foreach (var part in new Control[] { tbYear, slash1, tbMonth, slash2, tbDay })
            {
                int width = part == tbYear ? unit * 4 : part is Label ? slash : part == tbDay ? ClientSize.Width - x : unit * 2;
                part.SetBounds(x, 0, Math.Max(1, width), height);
                x += width;
            }
            if (Height != height) Height = height;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!Controls.Cast<Control>().Any(c => c.Focused)) tbYear.Focus();
        }
    }
}
