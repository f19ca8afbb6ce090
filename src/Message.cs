/*
 * Plain data record for one message shown as a grid row; each property just reads or writes its
 * backing field without validation, so null strings and any integer size are kept.
 */
namespace GridViewCountGeneration
{
    public class Message
    {
        private string _subject;
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _sender;
        public string Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
           
        private int _size;
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }          
    }
}
