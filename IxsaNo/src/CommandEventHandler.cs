/*
 * Declares the delegate type for handlers that take a sender and a CommandEventArgs.
 */
using System;
using System.Windows.Forms;

namespace IxsaNo
{
    public delegate void CommandEventHandler(Object sender, CommandEventArgs e);
}
