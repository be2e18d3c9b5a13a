// Namespaces named only in using lines (Program.cs: TALRANIA.StringTicker; Intraday.cs: Mobile);
// nothing in them is used.
namespace TALRANIA.StringTicker { }

namespace Mobile { }
