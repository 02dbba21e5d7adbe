using System.Drawing;

/// <summary>The program's icons. The original images are not in the repository: a blank icon stands in.</summary>
internal static class AppIcons
{
    public static Icon WindowIcon()
    {
        using (Bitmap bitmap = new Bitmap(16, 16))
        {
            return Icon.FromHandle(bitmap.GetHicon());
        }
    }
}
