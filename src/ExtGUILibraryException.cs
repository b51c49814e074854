using System;
using System.Runtime.Serialization;


namespace ExtGUILibrary.Common
{
   
    /// <summary>
    /// This exception shall be used for all exceptions that occur in ExtGUILibrary.
    /// </summary>
    [Serializable]
    public sealed class ExtGUILibraryException : System.Exception
    {
        private const string _SEP = ": ";
        private const string _MESSAGE_ARG1 = "%1";
        private const string _MESSAGE_ARG2 = "%2";

        public ExtGUILibraryException() : base() 
        {
        }

        public ExtGUILibraryException(string message) : base(message) 
        {
        }

        
        public ExtGUILibraryException(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        ///<summary>
        /// Initializes a new instance of the System.Exception class with serialized data.
        ///</summary>
        ///<param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the exception being thrown.</param>
        ///<param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
		private ExtGUILibraryException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}

		/// <summary>
		/// Concatenation treats a null method or message as empty, so neither throws here.
		/// </summary>
		public ExtGUILibraryException(string method, string message) : base(method + _SEP + message)
		{
		}

		/// <summary>
		/// A null message yields only the method name and separator, and a null arg1 removes each
		/// "%1".
		/// </summary>
		public ExtGUILibraryException(string method, string message, string arg1) : base(method + _SEP + ((message != null) ? message.Replace(_MESSAGE_ARG1, arg1) : string.Empty)) 
		{
		}

		/// <summary>
		/// %1 is replaced before %2, so a "%2" inside arg1 is also replaced by arg2. Example:
		/// method "Load", message "%1 of %2", args "a" and "b" give "Load: a of b".
		/// </summary>
		public ExtGUILibraryException(string method, string message, string arg1, string arg2) : base(method + _SEP + ((message != null) ? message.Replace(_MESSAGE_ARG1, arg1).Replace(_MESSAGE_ARG2, arg2) : string.Empty)) 
		{
		}

    }
}
