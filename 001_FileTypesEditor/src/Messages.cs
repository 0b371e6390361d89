/*
 * Holds the texts the editor's dialogs show to the user: window titles, a field label, validation
 * errors and the removal confirmation.
 */
namespace File_Types_Editor
{
    /// <summary>
    /// The fields are public, static and not readonly, so any code can replace a text at runtime
    /// and every later reader sees the new value.
    /// </summary>
    public static class Messages
    {
        public static string SelectFileTypeError = "Select file type to change with.";
        /// <summary>
        /// {0} is a placeholder that string.Format fills in.
        /// </summary>
        public static string ChooseFileTypeMessage = "Choose FileType for {0}";
        public static string EditCommandText = "Edit Command";
        public static string AddCommandText = "Add Command";
        public static string ContextMenuEntryExistsError = "Another context menu entry with same name already exit.";
        public static string EmptyNameError = "Name must not be empty.";
        public static string EmptyLocationError = "You must provide location to executable/script to make this context menu item work.";
        public static string AddFileTypeText = "Add FileType";
        public static string LabelProgIDText = "ProgID of the File Type, used as a registry key name.";
        public static string EditFileTypeText = "Edit FileType";
        public static string EmptyProgIDError = "ProgID must not be empty.";
        public static string ProgIDExitsError = "ProgID already used by other application.";
        public static string EmptyIconError = "Provide valid icon location.";
        public static string RemoveCaption = "Removal Confirmation";
        public static string RemoveMessage = "Are you sure you want to remove selected item?";
    }
}
