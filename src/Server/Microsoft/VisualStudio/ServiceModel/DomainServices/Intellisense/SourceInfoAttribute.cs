/*
 * Attribute that records a source location as a file name, line and column; it may be placed on
 * any kind of target and repeated on the same one.
 */
using System;
namespace Microsoft.VisualStudio.ServiceModel.DomainServices.Intellisense {
    /// <summary>
    /// Each property only reads and writes its backing field with no checks, so unset values stay
    /// null, 0 and 0.
    /// </summary>
    [System.AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
    public sealed class SourceInfoAttribute : Attribute {
        private string _fileName;
        private int _line;
        private int _column;
        public string FileName {
            get {
                return _fileName;
            }
            set {
                _fileName = value;
            }
        }
        public int Line {
            get {
                return _line;
            }
            set {
                _line = value;
            }
        }
        public int Column {
            get {
                return _column;
            }
            set {
                _column = value;
            }
        }
    }
}
