namespace Common
{
    public class PlayerData
    {
        public int Id { get; set; }

        public int TeamId { get; set; }

        public int NationalTeamId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Role { get; set; }

        public int Age { get; set; }

        public float BaseStat { get; set; }

        public int SkinColor { get; set; }

        public string HairStyle { get; set; }

        public string HairColor { get; set; }

        public float Height { get; set; }

        public float Weight { get; set; }

        public int FormationOrder { get; set; }

        public int NationalTeamFormationOrder { get; set; }
    }
}
