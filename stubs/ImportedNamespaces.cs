// Stands in for namespaces of the maker's libraries that files import but take no type from
// (BFDX.Common too, by its child: its ListItem is BFDX_Common.ListItem).
namespace BFDX.Common.Model
{
}

namespace BFDX.IO.Communication
{
}

namespace BFDX.Cryptography.Cipher
{
}

namespace JALBETIX.IO.SubControl
{
}

namespace JALBETIX.Common
{
}

namespace JALBETIX.Windows.Forms
{
}

namespace DP_3800.Common
{
}
