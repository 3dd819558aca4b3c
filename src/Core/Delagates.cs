/*
 * Callback signatures for completion and cancellable percentage progress updates.
 */
namespace Core
{
    public delegate void Completedelegate();
    public delegate void ProgressChangeDelegate(double Persentage, ref bool Cancel);
}
