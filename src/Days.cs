namespace Hashing
{
    /// <summary>
    /// The single-bit day flags of a weekday mask.
    /// </summary>
    enum BitDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64
    }

    /// <summary>
    /// The day numbers that the SQL statement uses in the Where clause.
    /// </summary>
    enum NumberDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7
    }
}
