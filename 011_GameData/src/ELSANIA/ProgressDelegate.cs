namespace ELSANIA.Compress.Info
{
    /// <summary>Progress of a long file job: total size and the part done, in bytes.</summary>
    public delegate void ProgressDelegate(long fileSize, long processSize);
}
