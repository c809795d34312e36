// Stand-in for the Android build's Java callable wrapper step: compiles the wrapper source that
// the runtime stand-in writes for a managed type, inside this JVM (javax.tools), and loads it.
package mono.android;

import java.net.URL;
import java.net.URLClassLoader;
import java.nio.file.Files;
import java.nio.file.Path;
import javax.tools.ToolProvider;

public final class CallableWrapperCompiler {
	private CallableWrapperCompiler () {}

	public static Class<?> compile (String name, String source) throws Exception {
		Path dir = Files.createTempDirectory ("acw");
		Path file = dir.resolve (name + ".java");
		Files.writeString (file, source);
		String classPath = System.getProperty ("java.class.path");
		if (ToolProvider.getSystemJavaCompiler ().run (null, null, null, "-nowarn", "-cp", classPath, "-d", dir.toString (), file.toString ()) != 0)
			throw new IllegalStateException ("could not compile the callable wrapper:\n" + source);
		URLClassLoader loader = new URLClassLoader (new URL[] { dir.toUri ().toURL () }, CallableWrapperCompiler.class.getClassLoader ());
		return loader.loadClass (name);
	}
}
