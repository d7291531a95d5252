/// <summary>
///  获取文件上传的进度,每10个包为50K返回一次,返回此文件已经上传字节数。
/// </summary>
/// <param name="_stepBytes"></param>
public delegate void UploadStepDelegate(long _stepBytes);
