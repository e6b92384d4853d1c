namespace DSP
{
    using System;

    /// <summary>
    /// Provides a message after or during compilation.
    /// </summary>
    public class CompileMessage
    {
        /// <summary>
        /// Set only through the five-argument constructor; the four-argument constructor always
        /// leaves it false.
        /// </summary>
        public bool Compile;

        /// <summary>
        /// Gets or sets a value as a line number that contains the mesage.
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets a value as a character number defining the offset of the first character of the warning.
        /// </summary>
        public int CharNumber { get; set; }

        /// <summary>
        /// Gets or sets a value as warning message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Values rise with severity, so a cast to int can be compared to filter or sort messages
        /// from Info (0) up to Error (3).
        /// </summary>
        public enum MessageTypes : int { Info = 0, Note = 1, Warning = 2, Error = 3 }

        public MessageTypes Type { get; set; }

        /// <summary>
        /// Initalizes a new CompileMessage class with predifined data.
        /// </summary>
        /// <param name="lineNumber">The line containing the issue.</param>
        /// <param name="charNumber">The character pointing to the start position of the messaged issue.</param>
        /// <param name="message">String defining the message.</param>
        /// <param name="type">Type of compilation message</param>
        public CompileMessage(int lineNumber, int charNumber, string message, MessageTypes type)
        {
            // Messages built without the extra flag are never marked as compile messages.
            this.Compile = false;
            this.LineNumber = lineNumber;
            this.CharNumber = charNumber;
            this.Message = message;
            this.Type = type;
        }

        /// <summary>
        /// Same as the four-argument constructor, except that com is stored in Compile instead of
        /// false.
        /// </summary>
        public CompileMessage(int lineNumber, int charNumber, string message, MessageTypes type, bool com)
        {
            this.Compile = com;
            this.LineNumber = lineNumber;
            this.CharNumber = charNumber;
            this.Message = message;
            this.Type = type;
        }
    }
}
