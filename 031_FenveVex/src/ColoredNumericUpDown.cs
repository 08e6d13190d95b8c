/*
 * Keeps a NumericUpDown's background color in step with its value. UpdateColor picks one of three
 * Palette colors from Value, defaultValue and the highlightEmpty flag. It runs on every
 * TextChanged and ValueChanged, and after Configure, SetHighlightEmpty and SetDefault change the
 * settings it reads. ApplyAltColor sets ErrorTint, which lasts only until the next recolor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class ColoredNumericUpDown : NumericUpDown
    {
        public ColoredNumericUpDown()
        {
            this.InitializeComponent();
        }

        public ColoredNumericUpDown(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        public bool GetHighlightEmpty()
        {
            return this.highlightEmpty;
        }

        public void SetHighlightEmpty(bool highlight)
        {
            this.highlightEmpty = highlight;
            this.UpdateColor();
        }

        public void UpdateColor()
        {
            // A nonzero value that differs from the default is checked first. For example, with
            // default 5 and Value 7 the result is SuccessTint, while Value 0 falls through even
            // though it also differs from 5.
            if (this.Value != this.defaultValue && this.Value != 0m)
            {
                base.BackColor = Palette.SuccessTint;
                return;
            }

            // Zero is tinted only when highlightEmpty is set; otherwise zero, like a value equal
            // to the default, ends on Plain.
            if (this.Value == 0m && this.highlightEmpty)
            {
                base.BackColor = Palette.InfoTint;
                return;
            }

            base.BackColor = Palette.Plain;
        }

        public bool HasChangedFromDefault()
        {
            return this.Value != this.defaultValue;
        }

        public void Configure(bool highlight, decimal minimum, decimal maximum, decimal increment)
        {
            this.highlightEmpty = highlight;
            // Minimum is set before Maximum, and NumericUpDown keeps the two bounds ordered and
            // clamps Value as each is assigned.
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Increment = increment;
            this.UpdateColor();
        }

        public void ConfigureRange(bool highlight, decimal minimum, decimal maximum)
        {
            this.Configure(highlight, minimum, maximum, 1m);
        }

        public void ApplyAltColor()
        {
            base.BackColor = Palette.ErrorTint;
        }

        private void OnValueOrTextChanged(object sender, EventArgs e)
        {
            this.UpdateColor();
        }

        public void SetDefault(decimal value)
        {
            // The default is stored unclamped, so HasChangedFromDefault stays true when it lies
            // outside the range: a default of 150 with Maximum 100 sets Value to 100, which
            // differs from 150.
            this.defaultValue = value;
            if (value < this.Minimum)
            {
                this.Value = this.Minimum;
            }
            else if (value > this.Maximum)
            {
                this.Value = this.Maximum;
            }
            else if (value >= this.Minimum && value <= this.Maximum)
            {
                this.Value = value;
            }

            // Called explicitly because assigning a Value equal to the current one raises no
            // ValueChanged, yet the default used for coloring has changed.
            this.UpdateColor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            base.SuspendLayout();
            this.TextChanged += this.OnValueOrTextChanged;
            this.ValueChanged += this.OnValueOrTextChanged;
            ((ISupportInitialize)this).EndInit();
            base.ResumeLayout(false);
        }

        private bool highlightEmpty;

        public decimal defaultValue;

        private IContainer components = null;
    }
