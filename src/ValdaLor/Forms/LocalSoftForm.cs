namespace ValdaLor.Forms
{
    // Base of the salary and fee screens.
    public class LocalSoftForm : LocalForm
    {
    }
}
