namespace Obsalin.Shared;

// The items of AppSession's lists; nothing here reads their members yet.
public class Lead { }

public class Log { }

public class LeadTarget { }
