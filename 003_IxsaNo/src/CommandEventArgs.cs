using System;

namespace IxsaNo
{
    public class CommandEventArgs :EventArgs
    {
        /// <summary>
        /// -1 means not supplied; each constructor sets only the fields it takes.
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
