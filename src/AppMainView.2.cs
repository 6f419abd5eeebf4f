using System.Windows.Forms;

namespace SerialCommunicationApp
{
    /// <summary>
    /// Parameterless callback used to refresh the port list from the device watcher.
    /// </summary>
    public delegate void ModelViewUpdatePort();
    enum MsgParserState { MSG_INVALID=0, MSG_ID, MSG_CONTROL, MSG_VALUE };

}
