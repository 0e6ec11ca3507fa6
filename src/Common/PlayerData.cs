namespace Common
{
    // Token: 0x020000BE RID: 190
    public class PlayerData
    {
        // Token: 0x17000137 RID: 311
        // (get) Token: 0x060006B8 RID: 1720 RVA: 0x0085C350 File Offset: 0x0085A550
        // (set) Token: 0x060006B9 RID: 1721 RVA: 0x0085833C File Offset: 0x0085653C
        public int Id { get; set; }

        // Token: 0x17000138 RID: 312
        // (get) Token: 0x060006BA RID: 1722 RVA: 0x0085C358 File Offset: 0x0085A558
        // (set) Token: 0x060006BB RID: 1723 RVA: 0x00858344 File Offset: 0x00856544
        public int TeamId { get; set; }

        // Token: 0x17000139 RID: 313
        // (get) Token: 0x060006BC RID: 1724 RVA: 0x0085C360 File Offset: 0x0085A560
        // (set) Token: 0x060006BD RID: 1725 RVA: 0x0085834C File Offset: 0x0085654C
        public int NationalTeamId { get; set; }

        // Token: 0x1700013A RID: 314
        // (get) Token: 0x060006BE RID: 1726 RVA: 0x0085C368 File Offset: 0x0085A568
        // (set) Token: 0x060006BF RID: 1727 RVA: 0x00858354 File Offset: 0x00856554
        public string FirstName { get; set; }

        // Token: 0x1700013B RID: 315
        // (get) Token: 0x060006C0 RID: 1728 RVA: 0x0085C370 File Offset: 0x0085A570
        // (set) Token: 0x060006C1 RID: 1729 RVA: 0x0085835C File Offset: 0x0085655C
        public string LastName { get; set; }

        // Token: 0x1700013C RID: 316
        // (get) Token: 0x060006C2 RID: 1730 RVA: 0x0085C378 File Offset: 0x0085A578
        // (set) Token: 0x060006C3 RID: 1731 RVA: 0x00858364 File Offset: 0x00856564
        public string Role { get; set; }

        // Token: 0x1700013D RID: 317
        // (get) Token: 0x060006C4 RID: 1732 RVA: 0x0085C380 File Offset: 0x0085A580
        // (set) Token: 0x060006C5 RID: 1733 RVA: 0x0085836C File Offset: 0x0085656C
        public int Age { get; set; }

        // Token: 0x1700013E RID: 318
        // (get) Token: 0x060006C6 RID: 1734 RVA: 0x0085C388 File Offset: 0x0085A588
        // (set) Token: 0x060006C7 RID: 1735 RVA: 0x00858374 File Offset: 0x00856574
        public float BaseStat { get; set; }

        // Token: 0x1700013F RID: 319
        // (get) Token: 0x060006C8 RID: 1736 RVA: 0x0085C390 File Offset: 0x0085A590
        // (set) Token: 0x060006C9 RID: 1737 RVA: 0x0085837C File Offset: 0x0085657C
        public int SkinColor { get; set; }

        // Token: 0x17000140 RID: 320
        // (get) Token: 0x060006CA RID: 1738 RVA: 0x0085C398 File Offset: 0x0085A598
        // (set) Token: 0x060006CB RID: 1739 RVA: 0x00858384 File Offset: 0x00856584
        public string HairStyle { get; set; }

        // Token: 0x17000141 RID: 321
        // (get) Token: 0x060006CC RID: 1740 RVA: 0x0085C3A0 File Offset: 0x0085A5A0
        // (set) Token: 0x060006CD RID: 1741 RVA: 0x0085838C File Offset: 0x0085658C
        public string HairColor { get; set; }

        // Token: 0x17000142 RID: 322
        // (get) Token: 0x060006CE RID: 1742 RVA: 0x0085C3A8 File Offset: 0x0085A5A8
        // (set) Token: 0x060006CF RID: 1743 RVA: 0x00858394 File Offset: 0x00856594
        public float Height { get; set; }

        // Token: 0x17000143 RID: 323
        // (get) Token: 0x060006D0 RID: 1744 RVA: 0x0085C3B0 File Offset: 0x0085A5B0
        // (set) Token: 0x060006D1 RID: 1745 RVA: 0x0085839C File Offset: 0x0085659C
        public float Weight { get; set; }

        // Token: 0x17000144 RID: 324
        // (get) Token: 0x060006D2 RID: 1746 RVA: 0x0085C3B8 File Offset: 0x0085A5B8
        // (set) Token: 0x060006D3 RID: 1747 RVA: 0x008583A4 File Offset: 0x008565A4
        public int FormationOrder { get; set; }

        // Token: 0x17000145 RID: 325
        // (get) Token: 0x060006D4 RID: 1748 RVA: 0x0085C3C0 File Offset: 0x0085A5C0
        // (set) Token: 0x060006D5 RID: 1749 RVA: 0x008583AC File Offset: 0x008565AC
        public int NationalTeamFormationOrder { get; set; }
    }
}
