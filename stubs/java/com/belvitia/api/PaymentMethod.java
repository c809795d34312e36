// Stand-in for the library's com.belvitia.api.PaymentMethod, written from the binding's calls: the
// base of the methods of payment, with the metadata every one of them sends.
package com.belvitia.api;

import android.os.Parcel;
import org.json.JSONException;
import org.json.JSONObject;

public abstract class PaymentMethod {
	public static final Companion Companion = new Companion ();

	private String integration;
	private String sessionId;
	private String source;

	public PaymentMethod () {}

	protected PaymentMethod (Parcel parcel) {
		integration = parcel.readString ();
		sessionId = parcel.readString ();
		source = parcel.readString ();
	}

	public abstract String getApiPath ();

	public final void setIntegration (String integration) { this.integration = integration; }
	public final void setSessionId (String sessionId) { this.sessionId = sessionId; }
	public final void setSource (String source) { this.source = source; }

	public JSONObject buildJSON () throws JSONException {
		return new JSONObject ().put ("metadata", buildMetadataJSON ());
	}

	public final JSONObject buildMetadataJSON () throws JSONException {
		return new JSONObject ().putOpt ("integration", integration).putOpt ("sessionId", sessionId).putOpt ("source", source);
	}

	public void writeToParcel (Parcel dest, int flags) {
		dest.writeString (integration);
		dest.writeString (sessionId);
		dest.writeString (source);
	}

	public static final class Companion {
		private Companion () {}
	}
}
