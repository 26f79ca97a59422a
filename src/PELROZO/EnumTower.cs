/*
 * Transcript kinds start at 1; tower states are ordered Open, Passed, Lock.
 */
namespace PELROZO
{
    public enum TranscriptType
    {
        MainTranscript = 1, //主线副本
        Tower = 2,//塔
    }

    public enum ETowerState
    {
        Open = 0,
        Passed = 1,
        Lock = 2,
    }
}
