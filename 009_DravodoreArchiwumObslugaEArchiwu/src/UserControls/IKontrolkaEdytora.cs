using System.ComponentModel;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.UserControls
{
    /// <summary>
    /// Interfejs używany przez obiekty reprezentujące kontrolki typu TextBox, MaskedTestBox
    /// Obiekty te są używane przez edytory w helperze.
    /// </summary>
    public interface IKontrolkaEdytora
    {
        /// <summary>
        /// Text value of the wrapped control, so helper editors can read and write TextBox and
        /// MaskedTextBox alike through one member.
        /// </summary>
        string Wartosc { get; set; }
        bool TabStop { get; set; }
        bool ReadOnly { get; set; }
        /// <summary>
        /// Exposed so editors can add data bindings without knowing which concrete control sits
        /// behind the interface.
        /// </summary>
        ControlBindingsCollection DataBindings { get; }
        DockStyle Dock { get; set; }
    }
}
