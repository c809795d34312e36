// Stand-in for the library's com.belvitia.api.BraintreeOptions, written from the binding's calls:
// the options an app starts the library with.
package com.belvitia.api;

import android.content.Context;

public final class BraintreeOptions {
	private final Context context;
	private final String returnUrlScheme;
	private final String integrationType;
	private final String sessionId;
	private final ClientTokenProvider clientTokenProvider;
	private final String initialAuthString;

	public BraintreeOptions (Context context) {
		this (context, null, null, null, null, null);
	}

	public BraintreeOptions (Context context, String tokenizationKey) {
		this (context, null, null, null, null, tokenizationKey);
	}

	public BraintreeOptions (Context context, String tokenizationKey, String returnUrlScheme) {
		this (context, returnUrlScheme, null, null, null, tokenizationKey);
	}

	public BraintreeOptions (Context context, String returnUrlScheme, String integrationType, String sessionId) {
		this (context, returnUrlScheme, integrationType, sessionId, null, null);
	}

	public BraintreeOptions (Context context, String returnUrlScheme, String integrationType, String sessionId, ClientTokenProvider clientTokenProvider) {
		this (context, returnUrlScheme, integrationType, sessionId, clientTokenProvider, null);
	}

	public BraintreeOptions (Context context, String returnUrlScheme, String integrationType, String sessionId, ClientTokenProvider clientTokenProvider, String initialAuthString) {
		this.context = context;
		this.returnUrlScheme = returnUrlScheme;
		this.integrationType = integrationType;
		this.sessionId = sessionId;
		this.clientTokenProvider = clientTokenProvider;
		this.initialAuthString = initialAuthString;
	}

	public Context getContext () { return context; }
	public String getReturnUrlScheme () { return returnUrlScheme; }
	public String getIntegrationType () { return integrationType; }
	public String getSessionId () { return sessionId; }
	public ClientTokenProvider getClientTokenProvider () { return clientTokenProvider; }
	public String getInitialAuthString () { return initialAuthString; }

	public Context component1 () { return context; }
	public String component2 () { return returnUrlScheme; }
	public String component3 () { return integrationType; }
	public String component4 () { return sessionId; }
	public ClientTokenProvider component5 () { return clientTokenProvider; }
	public String component6 () { return initialAuthString; }

	public BraintreeOptions copy (Context context, String returnUrlScheme, String integrationType, String sessionId, ClientTokenProvider clientTokenProvider, String initialAuthString) {
		return new BraintreeOptions (context, returnUrlScheme, integrationType, sessionId, clientTokenProvider, initialAuthString);
	}
}
