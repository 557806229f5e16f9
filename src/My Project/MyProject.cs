namespace 游隼浏览器.My
{
    /// <summary>VB's My: the computer, and (in MyProject.Forms.cs) the default instance of each form.</summary>
    internal static partial class MyProject
    {
        internal static Microsoft.VisualBasic.Devices.Computer Computer { get; } = new Microsoft.VisualBasic.Devices.Computer();
    }
}
