/*
 * Duplicates XML output: each override calls the wrapped writer first, then makes the same call on
 * an XmlTextWriter over a StringWriter, building a text copy. Xml flushes that copy and returns
 * all text collected so far, so it can be read at any time. WriteState and LookupPrefix are
 * answered by the wrapped writer alone. The copy stays in step only because every write goes to
 * both writers in the same order; if the wrapped writer throws, the copy never sees that call.
 */
namespace OrmSoapProxy.NET {
    using System.IO;
    using System.Xml;

    /// <remarks>
    /// Passes every call on to the writer it wraps, unchanged, and writes the same calls
    /// to a copy of its own, so that Xml returns the text of what was written.
    /// </remarks>
    public class XmlWriterExtended : XmlWriter {
        private XmlWriter _writer;
        /// <summary>
        /// Never cleared, so Xml covers everything written through this instance since it was
        /// built.
        /// </summary>
        private StringWriter _text = new StringWriter();
        /// <summary>
        /// Built with XmlTextWriter defaults rather than the wrapped writer's settings, so its
        /// formatting, such as indentation, can differ from the real output.
        /// </summary>
        private XmlTextWriter _copy;

        /// <remarks/>
        public XmlWriterExtended(XmlWriter writer) {
            _writer = writer;
            _copy = new XmlTextWriter(_text);
        }

        /// <remarks/>
        public string Xml {
            get {
                // Without this flush, text still buffered in the copy could be missing from the
                // result; a read during writing can end inside an unfinished element.
                _copy.Flush();
                return _text.ToString();
            }
        }

        /// <remarks/>
        public override WriteState WriteState {
            get {
                return _writer.WriteState;
            }
        }

        /// <remarks/>
        public override string LookupPrefix(string ns) {
            // The copy is not consulted, so its own namespace scopes play no part in the answer.
            return _writer.LookupPrefix(ns);
        }

        /// <remarks/>
        public override void Flush() {
            _writer.Flush();
            _copy.Flush();
        }

        /// <remarks/>
        public override void Close() {
            // The caller's writer is closed as well, and closing the copy also closes its
            // StringWriter.
            _writer.Close();
            _copy.Close();
        }

        /// <remarks/>
        public override void WriteStartDocument() {
            _writer.WriteStartDocument();
            // In the copy the declaration takes its encoding from the StringWriter, which is
            // UTF-16, whatever the wrapped writer declares.
            _copy.WriteStartDocument();
        }

        /// <remarks/>
        public override void WriteStartDocument(bool standalone) {
            _writer.WriteStartDocument(standalone);
            _copy.WriteStartDocument(standalone);
        }

        /// <remarks/>
        public override void WriteEndDocument() {
            _writer.WriteEndDocument();
            _copy.WriteEndDocument();
        }

        /// <remarks/>
        public override void WriteDocType(string name, string pubid, string sysid, string subset) {
            _writer.WriteDocType(name, pubid, sysid, subset);
            _copy.WriteDocType(name, pubid, sysid, subset);
        }

        /// <remarks/>
        public override void WriteStartElement(string prefix, string localName, string ns) {
            // The base XmlWriter routes its shorter overloads, such as
            // WriteStartElement(localName), through this method, so those calls are copied too.
            _writer.WriteStartElement(prefix, localName, ns);
            _copy.WriteStartElement(prefix, localName, ns);
        }

        /// <remarks/>
        public override void WriteEndElement() {
            _writer.WriteEndElement();
            _copy.WriteEndElement();
        }

        /// <remarks/>
        public override void WriteFullEndElement() {
            // Both writers emit a separate end tag even for an empty element, for example <a></a>
            // rather than <a/>.
            _writer.WriteFullEndElement();
            _copy.WriteFullEndElement();
        }

        /// <remarks/>
        public override void WriteStartAttribute(string prefix, string localName, string ns) {
            // WriteAttributeString from the base class calls this method, then WriteString and
            // WriteEndAttribute, so attributes reach the copy in full.
            _writer.WriteStartAttribute(prefix, localName, ns);
            _copy.WriteStartAttribute(prefix, localName, ns);
        }

        /// <remarks/>
        public override void WriteEndAttribute() {
            _writer.WriteEndAttribute();
            _copy.WriteEndAttribute();
        }

        /// <remarks/>
        public override void WriteCData(string text) {
            _writer.WriteCData(text);
            _copy.WriteCData(text);
        }

        /// <remarks/>
        public override void WriteComment(string text) {
            _writer.WriteComment(text);
            _copy.WriteComment(text);
        }

        /// <remarks/>
        public override void WriteProcessingInstruction(string name, string text) {
            _writer.WriteProcessingInstruction(name, text);
            _copy.WriteProcessingInstruction(name, text);
        }

        /// <remarks/>
        public override void WriteEntityRef(string name) {
            _writer.WriteEntityRef(name);
            _copy.WriteEntityRef(name);
        }

        /// <remarks/>
        public override void WriteCharEntity(char ch) {
            _writer.WriteCharEntity(ch);
            _copy.WriteCharEntity(ch);
        }

        /// <remarks/>
        public override void WriteWhitespace(string ws) {
            _writer.WriteWhitespace(ws);
            _copy.WriteWhitespace(ws);
        }

        /// <remarks/>
        public override void WriteString(string text) {
            // Base helpers such as WriteElementString also write their text through this override,
            // so that text is escaped in both outputs.
            _writer.WriteString(text);
            _copy.WriteString(text);
        }

        /// <remarks/>
        public override void WriteSurrogateCharEntity(char lowChar, char highChar) {
            _writer.WriteSurrogateCharEntity(lowChar, highChar);
            _copy.WriteSurrogateCharEntity(lowChar, highChar);
        }

        /// <remarks/>
        public override void WriteChars(char[] buffer, int index, int count) {
            _writer.WriteChars(buffer, index, count);
            _copy.WriteChars(buffer, index, count);
        }

        /// <remarks/>
        public override void WriteRaw(char[] buffer, int index, int count) {
            // Raw text is not escaped by either writer, so it goes into the copy exactly as given.
            _writer.WriteRaw(buffer, index, count);
            _copy.WriteRaw(buffer, index, count);
        }

        /// <remarks/>
        public override void WriteRaw(string data) {
            _writer.WriteRaw(data);
            _copy.WriteRaw(data);
        }

        /// <remarks/>
        public override void WriteBase64(byte[] buffer, int index, int count) {
            // The copy stores the Base64 text of buffer[index..index+count); for example the bytes
            // 1, 2, 3 appear as AQID.
            _writer.WriteBase64(buffer, index, count);
            _copy.WriteBase64(buffer, index, count);
        }
    }
}
