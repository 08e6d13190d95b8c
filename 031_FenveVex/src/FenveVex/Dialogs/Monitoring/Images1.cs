/*
 * Wraps the image array, which nests its items under one wrapper element.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class Images1
    {
        public Image1[] image;
    }
}
