/*
 * Lists chemical product classes; UNKNOWN is zero, the default for an unset field.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum ChemicalType
    {
        UNKNOWN = 0,
        Adjuvent = 1,
        Fungicide = 2,
        Growth_Regulator = 3,
        Herbicide = 4,
        Insecticide = 5,
        Nematicide = 6,
        Other = 7,
        Rodenticide = 8
    }
}
