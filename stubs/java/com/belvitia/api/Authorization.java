// Stand-in for the library's com.belvitia.api.Authorization, written from the binding's calls: a
// client token (a JSON object) or a tokenization key ("<environment>_<merchantId>").
package com.belvitia.api;

import java.util.regex.Matcher;
import java.util.regex.Pattern;
import org.json.JSONException;
import org.json.JSONObject;

public abstract class Authorization {
	public static final Companion Companion = new Companion ();

	private static final Pattern TOKENIZATION_KEY = Pattern.compile ("([a-zA-Z0-9]+)_([a-zA-Z0-9]+)");

	private final String rawValue;

	public Authorization (String rawValue) {
		this.rawValue = rawValue;
	}

	public abstract String getBearer ();

	public abstract String getConfigUrl ();

	public static Authorization fromString (String authorization) {
		if (authorization == null || authorization.isBlank ())
			return null;
		if (authorization.trim ().startsWith ("{")) {
			try {
				JSONObject json = new JSONObject (authorization);
				return new ClientToken (authorization, json.getString ("bearer"), json.getString ("configUrl"));
			} catch (JSONException e) {
				return null;
			}
		}
		Matcher key = TOKENIZATION_KEY.matcher (authorization);
		if (!key.matches ())
			return null;
		return new TokenizationKey (authorization, "https://" + key.group (1) + ".belvitia.test/merchants/" + key.group (2) + "/configuration");
	}

	public static final class Companion {
		private Companion () {}

		public Authorization fromString (String authorization) {
			return Authorization.fromString (authorization);
		}
	}

	static final class ClientToken extends Authorization {
		private final String bearer;
		private final String configUrl;

		ClientToken (String rawValue, String bearer, String configUrl) {
			super (rawValue);
			this.bearer = bearer;
			this.configUrl = configUrl;
		}

		public String getBearer () { return bearer; }
		public String getConfigUrl () { return configUrl; }
	}

	static final class TokenizationKey extends Authorization {
		private final String configUrl;

		TokenizationKey (String rawValue, String configUrl) {
			super (rawValue);
			this.configUrl = configUrl;
		}

		public String getBearer () { return super.rawValue; }
		public String getConfigUrl () { return configUrl; }
	}
}
