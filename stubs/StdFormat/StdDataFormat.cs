// Stand-in for the StdFormat interop assembly (the type library of the standard data format
// object), which no registry serves. It holds only the type that MSDataRepeaterLib names; no
// member of it is called. The real interop assembly, also named StdFormat, can take its place.
namespace StdFormat
{
    public interface StdDataFormat
    {
    }
}
