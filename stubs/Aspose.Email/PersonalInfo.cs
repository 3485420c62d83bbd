// Stand-in for Aspose.Email's Contact (namespace Aspose.Email.PersonalInfo): what `(Contact)mapiContact`
// gives and the Exchange stand-in stores.
using System.Xml.Linq;

namespace Aspose.Email.PersonalInfo
{
    public class Contact : StoreItem
    {
        internal Contact(XElement element) : base(element)
        {
        }
    }
}
