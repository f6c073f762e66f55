/*
 * Describes one shutter speed option as a float value, an integer value and a label.
 */
namespace Ocularis
{
    public class ShutterSpeed
    {
        public float m_fValue;
        public int m_iValue;
        public string m_strLabel;

        public ShutterSpeed()
        {
        }
    }
}
