/*
 * Declares the delegate types for database and object events; each takes the sender and an
 * argument type of matching name. The extender's Copied and SubObjectModified events use
 * ObjectEventHandler, Erased uses ObjectErasedEventHandler and ObjectClosed uses
 * ObjectClosedEventHandler.
 */
namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The insert and write-block handlers each take their own argument type, so a handler method
    /// is written against one of them.
    /// </summary>
    public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);
    public delegate void BeginWblockBlockEventHandler(object sender, BeginWblockBlockEventArgs e);
    public delegate void BeginWblockEntireDatabaseEventHandler(object sender, BeginWblockEntireDatabaseEventArgs e);
    public delegate void BeginWblockObjectsEventHandler(object sender, BeginWblockObjectsEventArgs e);
    public delegate void BeginWblockSelectedObjectsEventHandler(object sender, BeginWblockSelectedObjectsEventArgs e);
    public delegate void BlockInsertionPointsEventHandler(object sender, BlockInsertionPointsEventArgs e);
    public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);
    public delegate void IdMappingEventHandler(object sender, IdMappingEventArgs e);
    public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);
    public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);
    public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
    public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);
    public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);
}
