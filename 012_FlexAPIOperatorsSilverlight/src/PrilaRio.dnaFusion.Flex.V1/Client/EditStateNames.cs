namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// The other names callers give the edit states: added (new, tagged for add, insert, create),
    /// deleted (tagged for remove), modified (tagged for modification) and none (normal).
    /// </summary>
    public static class EditStateNames
    {
        extension(EditState)
        {
            public static EditState Created => EditState.Added;
            public static EditState Create => EditState.Added;
            public static EditState New => EditState.Added;
            public static EditState INSERT => EditState.Added;
            public static EditState TagForAdd => EditState.Added;
            public static EditState dnaEdNew => EditState.Added;
            public static EditState Delete => EditState.Deleted;
            public static EditState TagForRemove => EditState.Deleted;
            public static EditState TagForModification => EditState.Modified;
            public static EditState dnaEdModified => EditState.Modified;
            public static EditState Normal => EditState.None;
        }
    }
}
