/*
 * Attribute that places a field in a tree through a path, a control type, image paths and an index
 * list, where each given image name is prefixed with the assembly's Assets resource folder.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
  public class TreeAttribute:Attribute
  {
    static readonly string ImagePath = "/PrilaRio.dnaFusion.Operators;component/Assets/";

    public string FullPath { get; set; }
    public ControlType ControlType { get; set; }
    public string Image { get; set; }
    public string RootImage { get; set; }
    public int[] Index { get; set; }

    public TreeAttribute(string fullPath)
    {
      FullPath = fullPath;
    }

    public TreeAttribute(string fullPath, ControlType controlType):this(fullPath)
    {
      ControlType = controlType;
    }

    /// <summary>
    /// Delegates first, so Image and Index are set before RootImage gets the same prefix.
    /// </summary>
    public TreeAttribute(string fullPath, ControlType controlType, string image, string rootImage, params int[] index)
      :this(fullPath, controlType, image, index)
    {
      RootImage = ImagePath + rootImage;
    }

    public TreeAttribute(string fullPath, ControlType controlType, string image, params int[] index)
      : this(fullPath, controlType)
    {
      Image = ImagePath + image;
      Index = index;
    }

    public TreeAttribute(string fullPath, string image):this(fullPath)
    {
      Image = ImagePath + image;
    }

    /// <summary>
    /// The forms that take only a control type use an empty path; for example, image x.png becomes
    /// /PrilaRio.dnaFusion.Operators;component/Assets/x.png.
    /// </summary>
    public TreeAttribute(ControlType controlType, string image) : this(string.Empty, controlType) { Image = ImagePath + image; }
    public TreeAttribute(ControlType controlType):this(string.Empty, controlType)
    {
    }
  }
}
