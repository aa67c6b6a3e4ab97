namespace Maps.Logging
{
   /// <summary>
   /// Names of the log categories.
   /// </summary>
   public static class Categories
   {
      public const string Developer2 = "Developer2";
   }
}
