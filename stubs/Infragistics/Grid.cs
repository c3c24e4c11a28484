// Stand-in for the Infragistics control library (not to be had here): the grid types. UltraCombo
// is a drop-down list over DataSource showing DisplayMember, whose Value is the chosen
// ValueMember; the layout objects only hold what is set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { Default, DropDownList }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private object value;

        public UltraCombo()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public event EventHandler ValueChanged;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public new UltraComboStyle DropDownStyle { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        /// <summary>The chosen ValueMember; changed by the setter or by a user's choice, not by rebinding the list.</summary>
        public object Value
        {
            get => value;
            set
            {
                if (Equals(this.value, value))
                    return;
                this.value = value;
                ShowValue();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            if (!string.IsNullOrEmpty(ValueMember))
                SelectedValue = value;
        }

        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            ShowValue();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            Value = SelectedValue;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
