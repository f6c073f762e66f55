/*
 * Attaches UI tree data to an enum field: the path that Group returns, the control type that
 * decides how the right's value is read, and image paths with an index list. Constructors chain
 * down to the one taking fullPath, and every image name gets the ImagePath prefix.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
    [AttributeUsageAttribute(AttributeTargets.Field, AllowMultiple=false, Inherited=true)]
    public class TreeAttribute : Attribute
    {
        public TreeAttribute(String fullPath) : base()
        {
            FullPath = fullPath;
        }

        public TreeAttribute(String fullPath, ControlType controlType) : this(fullPath)
        {
            this.ControlType = controlType;
        }

        /// <summary>
        /// Chains through the image-and-index constructor first, so Image and Index are already set
        /// when RootImage gets the same prefix.
        /// </summary>
        public TreeAttribute(String fullPath, ControlType controlType, String image, String rootImage, params Int32[] index)
            : this(fullPath, controlType, image, index)
        {
            RootImage = (ImagePath + rootImage);
        }

        public TreeAttribute(String fullPath, ControlType controlType, String image, params Int32[] index)
            : this(fullPath, controlType)
        {
            Image = ImagePath + image;
            Index = index;
        }

        public TreeAttribute(String fullPath, String image)
            : this(fullPath)
        {
            Image = ImagePath + image;
        }

        /// <summary>
        /// Without a path, FullPath is the empty string, which Group then returns.
        /// </summary>
        public TreeAttribute(ControlType controlType, String image)
            : this(String.Empty, controlType)
        {
            Image = ImagePath + image;
        }

        public TreeAttribute(ControlType controlType)
            : this(String.Empty, controlType)
        {
        }

        public String FullPath
        {
            get;
            set;
        }

        public ControlType ControlType 
        {
            get;
            set;
        }

        public String Image
        {
            get;
            set;
        }

        public String RootImage
        {
            get;
            set;
        }

        public int[] Index
        {
            get;
            set;
        }

        /// <summary>
        /// Shared, writable prefix that is read each time a constructor builds an image path, so
        /// changing it affects only attribute instances created afterwards.
        /// </summary>
        public static String ImagePath = "/PrilaRio.dnaFusion.Operators;component/Assets/";
    }
}
