namespace Maps.Common.Services.Logging
{
   /// <summary>
   /// Components that write to the binary logs under their own name.
   /// </summary>
   public enum Originator
   {
      Core
   }
}
