using Microsoft.VisualBasic;

namespace MSwordDllFiles.MSO.PrintingProcess
{
    public class PrintProcess
    {
        /// <summary>
        /// Shows the error to the user and returns once the box is closed; the program goes on.
        /// </summary>
        public static void ShowErrorMsgAndClose(string Message)
        {
            Interaction.MsgBox(Message, MsgBoxStyle.Critical | MsgBoxStyle.OkOnly);
        }
    }
}
