namespace Longhouse.Contracts.Guides
{
    /// <summary>
    /// Planned is the zero value, so a Guide with no Status set reads as Planned.
    /// </summary>
    public enum GuideStatus
    {
        Planned,                                              // Document is freigegeben but not active yet 
        Active,                                               // Guides are the views which remain in the system (id, approval date, guideversion)
        Expired,                                              // The document is released but expired (because of released new or replacement guides)
    }
}
