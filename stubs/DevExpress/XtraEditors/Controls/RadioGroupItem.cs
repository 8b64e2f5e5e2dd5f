// Stands in for DevExpress DevExpress.XtraEditors.Controls.RadioGroupItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Controls
{
    // One choice of a RadioGroup: the value it stands for and the text shown.
    public class RadioGroupItem
    {
        public RadioGroupItem() : this(null, "") { }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        public override string ToString() { return Description; }
    }
}
