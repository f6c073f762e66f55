/*
 * Holds one compared value for a user right at a tree path, before and after, and derives from it
 * a display image, a description and a full path joined with a backslash.
 */
using System.IO;
using System.Windows;

namespace PrilaRio.dnaFusion.Operators
{
  public class ComparisonData
  {
    string _Desciption;

    public string Path{get; set;}
    public string ValueBefore{get; set;}
    public string ValueAfter { get; set; }
    public UserRights UserRight { get; set; }
    public string ImagePath { get; set; }
    public System.Drawing.Bitmap Image
    {
      get
      {
        System.Uri uri;
        if (System.Uri.TryCreate(ImagePath, System.UriKind.RelativeOrAbsolute, out uri))
        {
          using (Stream stream = Application.GetResourceStream(uri).Stream)
          {
            using (var bitmap = new System.Drawing.Bitmap(stream))
            {
              // The copy keeps the pixels after the stream and the source bitmap are disposed,
              // because a bitmap built from a stream needs that stream to stay open.
              return new System.Drawing.Bitmap(bitmap);
            }
          }
        }
        return null;
      }
    }

    public string Description
    {
      get
      {
        if (string.IsNullOrEmpty(_Desciption))
        {
          _Desciption = UserRight.Description();
        }
        return _Desciption;
      }
    }

    public string FullPath
    {
      get
      {
        return Path + "\\" + Description;
      }
    }
  }
}
