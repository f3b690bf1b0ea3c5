/*
 * Declares two tree control subclasses with no behaviour of their own, plus a static helper that
 * checks a string field and shows a modal error box when the check fails.
 */
using System;
using System.Windows.Forms;

namespace Melverel.MB.WUI
{
    public class SMSCenterTreeView : TreeView
    {
        public SMSCenterTreeView()
        {
        }
    }

    public class DialogController
    {
        #region checkString

        public static bool checkString(string value, string fieldName,
           string caption, int maxByteLength)
        {
            // Each character counts as two bytes, so maxByteLength 20 or 21 allows 10 characters
            // and 11 fails; null, empty or any single quote also fail.
            if (string.IsNullOrEmpty(value) || value.IndexOf("'") != -1
                || value.Length > maxByteLength / 2)
            {
                // The message blocks until dismissed, then false returns.
                showErrorMessage(
                    string.Format("{0}格式错误,必须为不包含引号且长度不超过{1}个字节的非空字符串",
                    fieldName, maxByteLength), caption);
                return false;
            }
            return true;
        }

        #endregion
        #region showErrorMessage
        public static void showErrorMessage(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion
    }

    public class SMSTaskNode : TreeNode
    {
        public SMSTaskNode(string name) : base(name)
        {
        }
    }

}
