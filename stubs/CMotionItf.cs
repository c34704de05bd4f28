// Stand-in for the motion card's interface (GC.CS.Motion.CMotionItf): a device, so it holds one
// plain stand-in card at device index 0 and no other.
namespace GC.CS.Motion
{
    public class CMotionItf
    {
        public struct TDevInfo
        {
        }

        public struct TIOUnit
        {
        }

        /// <summary>
        /// Reads the info of the card at devIndex: 0 when there is such a card, 1 when there is none.
        /// </summary>
        public int MC_DevGetInfo(int devIndex, ref TDevInfo info)
        {
            return devIndex == 0 ? 0 : 1;
        }
    }
}
