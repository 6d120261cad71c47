namespace GameZone
{
    public partial class Resource
    {
        public class Id
        {
            public const int gridGZ = 0x7f080000;
        }
        public class Layout
        {
            public const int Fragment_Sports = 0x7f0b0000;
        }
    }
}
