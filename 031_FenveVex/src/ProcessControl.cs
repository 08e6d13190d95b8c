/*
 * Each method passes a document id with its own fixed negative key to LinkRecord.Resolve and
 * returns the resulting Category2. All three first check the main connection and return
 * Category2.Error, without calling Resolve, when it is null, closed or broken.
 */
using System.Data;
using ExtControls;

public static class ProcessControl {
    public static Category2 StartProcess (long doc_id) {
      // With a null connection the left side is already true, so the State access on the right is
      // never reached.
      if (! (DBIO.MainConnection != null && DBIO.MainConnection.State != ConnectionState.Closed)
        || DBIO.MainConnection.State == ConnectionState.Broken) return Category2.Error;
      LinkRecord.KeyPair im;
      im = default (LinkRecord.KeyPair);
      im.ItemId = doc_id;
      im.Key = -3L;
      return LinkRecord.Resolve (im);
    }

    public static Category2 StopProcess (long doc_id) {
      if (! (DBIO.MainConnection != null && DBIO.MainConnection.State != ConnectionState.Closed)
        || DBIO.MainConnection.State == ConnectionState.Broken) return Category2.Error;
      LinkRecord.KeyPair im;
      im = default (LinkRecord.KeyPair);
      im.ItemId = doc_id;
      im.Key = -101L;
      return LinkRecord.Resolve (im);
    }

    public static Category2 PauseProcess (long doc_id) {
      if (! (DBIO.MainConnection != null && DBIO.MainConnection.State != ConnectionState.Closed)
        || DBIO.MainConnection.State == ConnectionState.Broken) return Category2.Error;
      LinkRecord.KeyPair im;
      im = default (LinkRecord.KeyPair);
      im.ItemId = doc_id;
      im.Key = -102L;
      return LinkRecord.Resolve (im);
    }
}
