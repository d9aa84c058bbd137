/*
 * Declares three ways to get a task data root: from a major and minor version pair, a stream, or
 * XML text.
 */
using System;
using System.IO;

namespace FensaLio.Isobus.TaskData
{
    public interface ITaskDataFactory
    {
        V2.Interfaces.IISO11783_TaskData CreateInstance(Int32 MajorVersion, Int32 MinorVersion);
        V2.Interfaces.IISO11783_TaskData CreateInstance(Stream stream);
        V2.Interfaces.IISO11783_TaskData CreateInstance(String xml);
    }
}
