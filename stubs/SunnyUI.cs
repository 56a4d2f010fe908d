// Stand-in for the SunnyUI control library, which no package registry here serves.
// Each control is a plain subclass of the matching Windows Forms control and adds nothing.
namespace Sunny.UI
{
    public class UIEditForm : System.Windows.Forms.Form { }

    public class UITabControl : System.Windows.Forms.TabControl { }

    public class UITextBox : System.Windows.Forms.TextBox { }

    public class UILabel : System.Windows.Forms.Label { }

    public class UISymbolButton : System.Windows.Forms.Button { }

    public class UICheckBox : System.Windows.Forms.CheckBox { }

    public class UIComboBox : System.Windows.Forms.ComboBox { }
}
