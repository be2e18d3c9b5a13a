namespace TALRANIA.SecureMultiSocket
{
}
