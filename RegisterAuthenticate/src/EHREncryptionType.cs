/*
 * Names two encryption kinds, Dummy and DES, as enum values.
 */
namespace RegisterAuthenticate
{
    public enum EHREncryptionType
    {
        /// <summary>
        /// Value 0, so unset fields of this type default to Dummy.
        /// </summary>
        Dummy,
        DES

    }
}
