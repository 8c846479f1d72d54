/*
 * The login's check code image: each request puts a new random code of four digits into
 * Session["CheckCode"], which _Default.btn_login_Click compares, and draws it as a PNG that is never
 * cached.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

public partial class CheckCode : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string code = new Random().Next(10000).ToString("0000");
        Session["CheckCode"] = code;
        using (Bitmap image = new Bitmap(64, 26))
        using (Graphics g = Graphics.FromImage(image))
        using (Font font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
        using (MemoryStream stream = new MemoryStream())
        {
            g.Clear(Color.White);
            g.DrawString(code, font, Brushes.DarkBlue, 4, 2);
            image.Save(stream, ImageFormat.Png);
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            Response.ClearContent();
            Response.ContentType = "image/png";
            Response.BinaryWrite(stream.ToArray());
        }
    }
}
