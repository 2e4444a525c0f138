// Stands in for ErrorBox and InfoBox, message boxes of the maker's libraries, which can't be had
// (namespace unknown; src names them bare, so they live in the global namespace).
// new ErrorBox(owner, msg) / new InfoBox(owner, msg) show the message at once (FormAddSupplier.cs:763, 806);
// new ErrorBox().ReadDataError(owner) shows the standard "cannot read the data" error (FormAddSupplier.cs:458).
using System.Windows.Forms;

public class ErrorBox
{
    public ErrorBox() { }

    public ErrorBox(IWin32Window owner, string message)
    {
        Show(owner, message);
    }

    public void ReadDataError(IWin32Window owner)
    {
        Show(owner, "ไม่สามารถอ่านข้อมูลได้ กรุณาลองใหม่อีกครั้ง");
    }

    private static void Show(IWin32Window owner, string message)
    {
        MessageBox.Show(owner, message, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

public class InfoBox
{
    public InfoBox(IWin32Window owner, string message)
    {
        MessageBox.Show(owner, message, "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
}
