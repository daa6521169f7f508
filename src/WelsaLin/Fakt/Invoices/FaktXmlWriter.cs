/*
 * Turns invoices into an indented XML file by reflection, not by hand-written elements. Write
 * nests each invoice's positions under it, and WriteGetters fills both levels from the Get methods
 * of the interface type it is given.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml;

namespace WelsaLin.Fakt.Invoices
{
    /// <summary>
    /// Writes invoices in Fakt's import format: dokumenty / dokument / pozycje / pozycja,
    /// one element for each getter of IFaktura and IPozycja, named as the getter without "Get", in lower case
    /// </summary>
    public static class FaktXmlWriter
    {
        public static void Write(IEnumerable<IFaktura> faktury, string fileName)
        {
            // UTF8Encoding(false) leaves the byte order mark out of the file.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartElement("dokumenty");
                foreach (IFaktura faktura in faktury)
                {
                    writer.WriteStartElement("dokument");
                    WriteGetters(writer, typeof(IFaktura), faktura);
                    writer.WriteStartElement("pozycje");
                    foreach (IPozycja pozycja in faktura.GetPozycje())
                    {
                        writer.WriteStartElement("pozycja");
                        WriteGetters(writer, typeof(IPozycja), pozycja);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private static void WriteGetters(XmlWriter writer, System.Type type, object item)
        {
            foreach (MethodInfo getter in type.GetMethods())
            {
                // GetPozycje is skipped because Write nests the positions itself; every other Get
                // method must take no parameters, as Invoke passes none.
                if (getter.Name.StartsWith("Get") && getter.Name != "GetPozycje")
                {
                    // Example: GetStawkaVat becomes the element stawkavat. Invariant culture
                    // writes decimals with a dot and keeps their scale, and a null result becomes
                    // an empty element. Element order is whatever GetMethods returns.
                    writer.WriteElementString(getter.Name.Substring(3).ToLower(), System.Convert.ToString(getter.Invoke(item, null), CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
