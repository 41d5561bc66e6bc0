/*
 * Carries a command code, stored as an int from the Command values, as event data, together with
 * an optional integer key or an arbitrary payload object.
 */
using System;

namespace IxsaNo
{
    /// <summary>
    /// Commands raised by the panels and handled by Form1.Form_Command.
    /// </summary>
    public enum Command
    {
        None = 0, EditTemplate = 1, EditLabel = 2, ClearSelection = 3, ClearTag = 4, MarkToDirect = 5,
        MarkToQSL = 6, PrintQSL = 7, PrintMyAddress = 8, SelectCursor = 9, FillCursor = 10,
        PrintSelected = 11, ArrlWeb = 12, eQslWeb = 13
    }

    public class CommandEventArgs :EventArgs
    {
        /// <summary>
        /// Fields that the chosen constructor does not set keep these defaults: -1 for command and
        /// pk, and null for tag.
        /// </summary>
        public int command = -1;
        public int pk = -1;
        public object tag = null;

        public CommandEventArgs(int command)
        {
            this.command = command;
        }

        public CommandEventArgs(int command, int pk)
        {
            this.command = command;
            this.pk = pk;
        }

        public CommandEventArgs(int command, object tag)
        {
            this.command = command;
            this.tag = tag;
        }
    }
}
