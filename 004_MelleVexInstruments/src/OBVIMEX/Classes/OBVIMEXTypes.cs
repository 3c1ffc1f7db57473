namespace MelleVex.Instruments.OBVIMEX.Classes
{
}
