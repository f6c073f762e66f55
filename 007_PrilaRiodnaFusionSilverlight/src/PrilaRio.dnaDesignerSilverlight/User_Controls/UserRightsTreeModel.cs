/*
 * Builds the tree behind a user-rights editor from the values of the UserRights enum, placing each
 * value under folder nodes taken from the backslash-separated path in its TreeAttribute. Each leaf
 * is a UserRightModel subclass chosen by the attribute's control type. Each leaf's OperatorProfile
 * dependency property is bound to the tree model's SelectedProfile, so a profile change reaches
 * the virtual OnOperatorProfilePropertyChanged hook, which re-raises the leaf's displayed
 * property. Leaves read and write right values directly in that profile's Rights through Value and
 * SetValue. The tree is built once, in the constructor, and only outside the design tool.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using Telerik.Windows.Data;
using Toast;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class UserRightModel : AUserRightsPath
    {
       
        /// <summary>
        /// Backing field for CanEditRights; the constructor starts it at false.
        /// </summary>
        private bool _CanEditRights;

        public UserRightModel(UserRights userRight)
        {
            UserRight = userRight;
            CanEditRights = false;
        }

        public UserRightModel(UserRights userRight, AUserRightsPath parent) : this(userRight)
        {
            // The tree shows the enum value's description text as the node header.
            Header = this.Description;
            ParentElement = parent;
        }

        public string Description
        {
            get { return UserRight.Description(); }
        }

        public UserRights UserRight { get; private set; }

        public bool CanEditRights
        {
            get { return _CanEditRights; }
            set
            {
                RaisePropertyChanging("CanEditRights");
                _CanEditRights = value;
                RaisePropertyChanged("CanEditRights");
            }
        }

        public OperatorProfile OperatorProfile
        {
            // In practice this value comes from the binding set up in BuildTreeData, not from
            // direct assignment.
            get { return (OperatorProfile)GetValue(OperatorProfileProperty); }
            set 
            { 
                SetValue(OperatorProfileProperty, value); 
            }
        }

        /// <summary>
        /// Hook to inform when Dependency property is changed
        /// </summary>
        private static void OnPrivateOperatorProfilePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The property is registered on UserRightModel, so d is expected to be one of these
            // models.
            UserRightModel userRightModel = d as UserRightModel;
            userRightModel.OnOperatorProfilePropertyChanged();
        }

        /// <summary>
        /// The base model does nothing here; subclasses override it to re-raise the property their
        /// control binds to, so the UI re-reads values from the new profile.
        /// </summary>
        protected virtual void OnOperatorProfilePropertyChanged()
        {
        }

        /// <summary>
        /// Identified the OperatorProfile UI bound dependency property
        /// </summary>
        public static readonly DependencyProperty OperatorProfileProperty = DependencyProperty.Register("OperatorProfile", typeof(OperatorProfile), typeof(UserRightModel),
                                                                                new PropertyMetadata(OnPrivateOperatorProfilePropertyChanged));

    }



    public class UserRightCheckBoxModel : UserRightModel
    {

        public UserRightCheckBoxModel(UserRights userRight, AUserRightsPath parent)
            : base(userRight, parent)
        {
        }

        public bool PermissionGranted
        {
            // Returns false when there is no profile or no Rights; only a stored value of exactly
            // 1 counts as granted, so a stored 2 shows as unchecked.
            get { return (OperatorProfile != null && OperatorProfile.Rights !=null) && OperatorProfile.Rights.Value(UserRight) == 1; }
            set
            {
                RaisePropertyChanging("PermissionGranted");
                // Stores 1 or 0 and expects both OperatorProfile and its Rights to be non-null.
                OperatorProfile.Rights.SetValue(UserRight , (value ? 1: 0));
                RaisePropertyChanged("PermissionGranted");
            }
        }

        protected override void OnOperatorProfilePropertyChanged()
        {
            RaisePropertyChanged("PermissionGranted"); 
        }

    }

    public class UserRightComboBoxModel : UserRightModel
    {

        public UserRightComboBoxModel(UserRights userRight, AUserRightsPath parent)
            : base(userRight, parent)
        {
            // Stored values 1, 2 and 3 map to these entries; any other stored value, such as 0,
            // gives a null selection.
            Items = new List<RightValue>()
            {
                new RightValue(){Description = "*None*", Value = 1 }, 
                new RightValue(){Description = "Read Only", Value = 2 }, 
                new RightValue(){Description = "Read-Write", Value = 3 } 
            };
        }

        protected override void OnOperatorProfilePropertyChanged()
        {
            RaisePropertyChanged("SelectedItem"); 
        }

        public List<RightValue> Items { get; protected set; }

        public RightValue SelectedItem
        {
            get
            {
                if (OperatorProfile == null || OperatorProfile.Rights == null)
                    return null;

                // Example: if Value returns 2, the getter returns the "Read Only" entry.
                int rights = OperatorProfile.Rights.Value(UserRight);
                return Items.FirstOrDefault(p => p.Value == rights);
            }
            set
            {
                RaisePropertyChanging("SelectedItem");
                // The incoming value must be non-null because its Value is written straight into
                // the profile.
                OperatorProfile.Rights.SetValue(UserRight , value.Value);
                RaisePropertyChanged("SelectedItem");
            }
        }



         public class RightValue
         {
             public string Description { get; set; }
             public int Value { get; set; }
         }

    }


    

    /// <summary>
    /// A single combo box choice that sets two rights at once: the primary UserRight and
    /// SecondaryRight.
    /// </summary>
    public class UserRightComboBoxWithSecondaryModel : UserRightComboBoxModel
    {
        public UserRightComboBoxWithSecondaryModel(UserRights userRight, AUserRightsPath parent)
            : base(userRight, parent)
        {
            // Pairs are (primary, secondary): None is (0,0), Read Only is (0,1), Read-Write is
            // (1,1); a stored pair of (1,0) matches no entry and selects null.
            Items = new List<RightValue>()
            {
                new RightValue(){Description = "*None*", PrimaryValue = 0 , SecondaryValue=0}, 
                new RightValue(){Description = "Read Only", PrimaryValue = 0 , SecondaryValue=1}, 
                new RightValue(){Description = "Read-Write", PrimaryValue = 1 , SecondaryValue=1} 
            };
        }
        /// <summary>
        /// BuildTreeData sets this after construction from the value's SecondaryAttribute.
        /// </summary>
        public UserRights SecondaryRight { get; set; }

        protected override void OnOperatorProfilePropertyChanged()
        {
            RaisePropertyChanged("SelectedItem"); 
        }

        /// <summary>
        /// Hides the base Items with a list of the nested pair type; the base list built by the
        /// base constructor stays a separate object.
        /// </summary>
        public new List<RightValue> Items { get; private set; }

        public new RightValue SelectedItem
        {
            get
            {
                if (OperatorProfile == null || OperatorProfile.Rights == null)
                    return null;
              
                int primaryValue = OperatorProfile.Rights.Value(UserRight);
                // Both rights are read from the same profile, so the selection depends on the
                // combination of the two values.
                int secondaryValue = OperatorProfile.Rights.Value(SecondaryRight);
                return Items.FirstOrDefault(p => (p.PrimaryValue == primaryValue && p.SecondaryValue==secondaryValue));
            }
            set
            {
                RaisePropertyChanging("SelectedItem");
                // Writes the primary right and then the secondary right, and raises the change
                // notification only after both are stored.
                OperatorProfile.Rights.SetValue(UserRight, value.PrimaryValue);
                OperatorProfile.Rights.SetValue(SecondaryRight, value.SecondaryValue);
                RaisePropertyChanged("SelectedItem");
            }
        }



        public new class RightValue
        {
            public string Description { get; set; }
            public int PrimaryValue { get; set; }
            public int SecondaryValue { get; set; }
        }


    }





    public class UserRightsTreeModel : ViewModelBase
    {
        private OperatorProfile _SelectedProfile;
        private RadObservableCollection<object> _UserRightsTree;

        public UserRightsTreeModel()
        {
            // In the design tool, the service lookup and tree building are skipped, so
            // UserRightsTree stays null there.
            if (!System.ComponentModel.DesignerProperties.IsInDesignTool)
            {
                // This static path is set before any tree nodes are created.
                TreeAttribute.ImagePath = "/FlexAPI.Operators.Silverlight;component/Assets/";
                var data = Common.ServiceContainer.Resolve<CachedData>();
                // The profile is assigned before the tree is built, so each binding created in
                // BuildTreeData starts with the current profile.
                SelectedProfile = data.Profile;
                this._UserRightsTree = BuildTreeData(Enum.GetValues(typeof(UserRights)));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the profile raises a change for SelectedProfile; any leaf that receives
                // the null through its binding gets false or null from its getter.
                SelectedProfile = null;
            }
            base.Dispose(disposing);
        }

        public OperatorProfile SelectedProfile
        {
            get { return _SelectedProfile; }
            set
            {
                _SelectedProfile = value;
                RaisePropertyChanged("SelectedProfile");
            }
        }

        public UserRightsTreeData FindNode(string path)
        {
            // Wraps the top-level collection in a temporary node that has no Path or Header, so
            // the search starts with its children.
            UserRightsTreeData parent = new UserRightsTreeData(){Items = this.UserRightsTree};
            return FindNode(path, parent);
        }


        /// <summary>
        /// Depth-first search that matches a node by Path or by Header and returns the first hit in
        /// item order. Only UserRightsTreeData children are searched, so leaf right models are
        /// skipped, and a null parent returns null.
        /// </summary>
        public UserRightsTreeData FindNode(string path, UserRightsTreeData parent)
        {
            if (parent == null) return null;

            if (parent.Path == path)
                return parent;

            if (parent.Header == path)
                return parent;

            
            foreach (var node in parent.Items)
            {
                var data = node as UserRightsTreeData;
                if (data != null)
                {
                    var node2 = FindNode(path, data);
                    if (node2 != null)
                        return node2;
                }
            }

            return null;
        }


        /// <summary>
        /// Splits off the first backslash segment. For example, "Admin\Users" gives nodeName
        /// "Admin" and rest "Users". The segment is then looked up anywhere below parent, so an
        /// existing node with that name or path is reused instead of creating a new child.
        /// </summary>
        private UserRightsTreeData BuildTreePath(string path, UserRightsTreeData parent, string image, string rootImage)
        {
            UserRightsTreeData node = null;
            string nodeName = string.Empty;
            int pos = path.IndexOf("\\");
            if (pos == -1)
            {
                nodeName = path;
                path = string.Empty;
            }
            else
            {
                nodeName = path.Substring(0, pos);
                path = path.Substring(pos+1,path.Length-(pos+1));
            }

            node = FindNode(nodeName, parent);
            if (node == null)
            {
                // rootImage applies only to the first segment, because the recursive call below
                // passes an empty rootImage; deeper segments get image.
                node = new UserRightsTreeData(nodeName, parent) {Image = string.IsNullOrEmpty(rootImage) ? image : rootImage};
                parent.Items.Add(node);
            }

            if (string.IsNullOrEmpty(path))
                return node;

            // Recursion ends when no backslash remains, and the deepest node is returned as the
            // parent for the leaf.
            return BuildTreePath(path, node, image, string.Empty);
        }


        public RadObservableCollection<object> BuildTreeData(Array userRights)
        {
            // Temporary root; only its Items are kept as the tree's top level.
            UserRightsTreeData rootNode = new UserRightsTreeData();
            foreach (var enumValue in userRights.OfType<UserRights>())
            {
                Attribute[] attributes = enumValue.GetAttributes<Attribute>();

                System.ComponentModel.DescriptionAttribute descriptionAttribute = attributes.FirstOrDefault(p => p is System.ComponentModel.DescriptionAttribute) as System.ComponentModel.DescriptionAttribute;
                TreeAttribute treeAttribute = attributes.FirstOrDefault(p => p is TreeAttribute) as TreeAttribute;
                IgnoreAttribute ignoreAttribute = attributes.FirstOrDefault(p => p is IgnoreAttribute) as IgnoreAttribute;

                // A value goes into the tree only if it has both a TreeAttribute and a
                // DescriptionAttribute and has no IgnoreAttribute.
                if (ignoreAttribute == null && treeAttribute != null && descriptionAttribute != null)
                {

                    // The full path is first looked up as one string; missing segments are built
                    // only when that lookup fails.
                    var parentNode = FindNode(treeAttribute.FullPath, rootNode);
                    if (parentNode == null)
                    {
                        parentNode = BuildTreePath(treeAttribute.FullPath, rootNode, treeAttribute.Image, treeAttribute.RootImage);
                    }

                    // Add type of control
                    UserRightModel model = null;
                    switch (treeAttribute.ControlType)
                    {
                        case ControlType.CheckBox:
                            model = new UserRightCheckBoxModel(enumValue, parentNode);
                            break;
                        case ControlType.ComboBox:
                            // A ComboBox right with a SecondaryAttribute becomes a paired control
                            // that sets the named secondary right together with this one.
                            SecondaryAttribute secondaryAttribute = attributes.FirstOrDefault(p => p is SecondaryAttribute) as SecondaryAttribute;
                            if (secondaryAttribute == null)
                                model = new UserRightComboBoxModel(enumValue, parentNode);
                            else
                                model = new UserRightComboBoxWithSecondaryModel(enumValue, parentNode) { SecondaryRight = secondaryAttribute.Right };

                            break;
                        default:
                            // This case uses the single-argument constructor, so the model gets no
                            // Header and no ParentElement.
                            model = new UserRightModel(enumValue);
                            break;
                    }


                    // Bind for main operator profile
                    model.SetBinding(UserRightModel.OperatorProfileProperty, new Binding("SelectedProfile") { Source = this });
                    parentNode.Items.Add(model);
                }

               
            }


            // Returns only the top-level nodes; the temporary root is discarded.
            return rootNode.Items;
        }

        public RadObservableCollection<object> UserRightsTree
        {
            get
            {
                // Null when the model was created in the design tool.
                return this._UserRightsTree;
            }
        }
    }

}
