namespace AXIMAGELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new AxImage()` creates an AxImageClass. It carries the GUID of the
    /// default interface _DAxImage and adds no members of its own.
    /// </summary>
    [Guid("4fed1ac4-6cf3-11d6-bb83-9fdd9223647d"), CoClass(typeof(AxImageClass)), ComImport]
    public interface AxImage : _DAxImage, _DAxImageEvents_Event
    {
    }
}
