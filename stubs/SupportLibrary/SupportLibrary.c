/* Stand-in for the native SupportLibrary.dll (not to be had) that WaveformFileImport uses to read an
 * oscilloscope's binary trace (.trc) file. That format belongs to the oscilloscope's maker and this
 * stand-in cannot decode it, so both entry points answer -2, which the caller reports as a file of the
 * wrong format, and write nothing to the caller's arrays. (The name, a zero-terminated char array, is
 * not read.) */

int TRCFILE_GETARRAYINFO(const void *filename, int *sizeArray, float *samplerate)
{
    (void)filename; (void)sizeArray; (void)samplerate;
    return -2;
}

int TRCFILE_IMPORT(const void *filename, float *retArray, int *sizeArray, float *samplerate)
{
    (void)filename; (void)retArray; (void)sizeArray; (void)samplerate;
    return -2;
}
