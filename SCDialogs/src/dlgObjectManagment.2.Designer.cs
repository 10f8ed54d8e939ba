namespace SCDialogs
{
    partial class dlgObjectManagment
    {
    }
}
