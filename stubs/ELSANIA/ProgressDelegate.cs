// Stand-in for the ELSANIA UPK library's progress callback type (ELSANIA.Compress.Info), written
// from the game's calls; not the vendor's code.
namespace ELSANIA.Compress.Info
{
    /// <summary>Progress of a long file job: total size and the part done, in bytes.</summary>
    public delegate void ProgressDelegate(long fileSize, long processSize);
}
