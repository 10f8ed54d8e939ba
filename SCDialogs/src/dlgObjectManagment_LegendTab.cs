using HPControls;
using System.Windows.Forms;

namespace SCDialogs
{
    /// <summary>
    /// Hier liegen alle Funktionen und Events des Tab "Legende" des Objektmanagers in der General Fassung
    /// </summary>
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Hier werden per Datenbindung alle Felder mit dem BindingSource "objectsBindingSource" verknüpft
        /// </summary>
        private void InitTabLegend()
        {
            //Felder mit der BindingSource "objectsBindingSource" verknüpfen
            hpTextboxLegendtext1.DataBindings.Add(new Binding("Text", objectsBindingSource, "RECHT", true));
            hpTextboxLegendtext2.DataBindings.Add(new Binding("Text", objectsBindingSource, "RECHT2", true));
            hpTextboxLegendtext.DataBindings.Add(new Binding("Text", objectsBindingSource, "LEGSATZUNG", true));
            hpTextboxLegendBlock.DataBindings.Add(new Binding("Text", objectsBindingSource, "LEGBLOCK", true));
            // Formatting is enabled on these bindings, so the text is converted to each column's
            // type when written back and formatted for display.
            hpTextboxBalanceValue1.DataBindings.Add(new Binding("Text", objectsBindingSource, "WERT1", true));
            hpTextboxBalanceValue2.DataBindings.Add(new Binding("Text", objectsBindingSource, "WERT2", true));
            hpTextboxBalanceValue3.DataBindings.Add(new Binding("Text", objectsBindingSource, "WERT3", true));
        }
    }
}
