/*
 * Carries the outcome of setting up a stream: a success flag, a message, the stream id, the port,
 * and the stream image width and height. These are exposed through lower-case get/set properties
 * over private fields with capitalised names.
 */
using ServerCommandWrapper;

namespace MsAdapterBase
{
    public class InitInfo
    {
        private bool Success;
        private string Message;
        private uint StreamId;
        private string Port;
        private int StreamWidth;
        private int StreamHeight;

        /// <summary>
        /// Success starts false, and Message and Port start as empty strings, so an instance left
        /// unfilled reads as a failure; StreamId, StreamWidth and StreamHeight keep their default
        /// of zero.
        /// </summary>
        public InitInfo()
        {
            Success = false;
            Message = "";
            Port = "";
        }

        public bool success
        {
            get
            {
                return Success;
            }
            set
            {
                Success = value;
            }
        }

        public string message
        {
            get
            {
                return Message;
            }
            set
            {
                Message = value;
            }
        }

        public uint streamId
        {
            get
            {
                return StreamId;
            }
            set
            {
                StreamId = value;
            }
        }

        /// <summary>
        /// The port is held as a string here, while ImageStream.StreamingPort is an int.
        /// </summary>
        public string port
        {
            get
            {
                return Port;
            }
            set
            {
                Port = value;
            }
        }

        public int streamWidth
        {
            get
            {
                return StreamWidth;
            }
            set
            {
                StreamWidth = value;
            }
        }

        public int streamHeight
        {
            get
            {
                return StreamHeight;
            }
            set
            {
                StreamHeight = value;
            }
        }
    }
}
